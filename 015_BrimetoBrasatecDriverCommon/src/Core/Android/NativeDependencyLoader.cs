/*
 * Loads Android native shared libraries through dlopen, caching each handle under the caller's
 * bare library name. A lookup first tries the file name alone, so the dynamic linker searches its
 * default locations, and then falls back to the configured LibDir. The cache dictionary also
 * serves as the lock, so LoadLib and UnLoadLib run one at a time per instance. LibDir must be set
 * before any load that the default search cannot satisfy, and UnLoadLib closes and forgets a
 * cached handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Util;
using Java.IO;
using String = System.String;

namespace Brimeto.Brasatec.DriverCommon.Core.Android
{
    public class NativeDependencyLoader
    {
        /// <summary>
        /// Mode flag passed to dlopen on every load.
        /// </summary>
        private const int RtldNow = 2;
        private static NativeDependencyLoader _instance;

        [DllImport("dl", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen([MarshalAs(UnmanagedType.LPTStr)] String filename, int flags);

        [DllImport("dl", EntryPoint = "dlclose")]
        private static extern int dlclose(IntPtr handle);

        /// <summary>
        /// Keys are the names passed in, such as "foo", not file names; an entry is added only when
        /// dlopen returned a non-zero handle.
        /// </summary>
        private readonly Dictionary<String, IntPtr> _loadedLibs = new Dictionary<string, IntPtr>();

        public NativeDependencyLoader()
        {
        }

        public static NativeDependencyLoader Instance
        {
            // Creates the shared instance on first access; the constructor is public, so other
            // instances with their own caches can also exist.
            get { return _instance ?? (_instance = new NativeDependencyLoader()); }
        }

        public String LibDir { get; set; }

        public IntPtr LoadLib(String libName)
        {
            lock (_loadedLibs)
            {
                // For libName "foo" this gives "libfoo.so".
                var libFileName = string.Format("lib{0}.so", libName);
                if (_loadedLibs.ContainsKey(libName))
                {
                    Log.Debug("NativeDependencyLoader", string.Format("Loaded {0} from cache", libFileName));
                    return _loadedLibs[libName];
                }

                IntPtr ret = loadNativeLib(libFileName);
                Log.Debug("NativeDependencyLoader", ret != System.IntPtr.Zero ?
                    string.Format("Loaded {0} from default search location", libFileName) :
                    string.Format("Failed to Load {0} from default search location. Trying to load from LibDir:{1}", libFileName, (string.IsNullOrEmpty(LibDir) ? String.Empty : LibDir)));

                if (ret != System.IntPtr.Zero)
                {
                    _loadedLibs[libName] = ret;
                    return ret;
                }

                // Reached only after the default search failed; with no LibDir there is nowhere
                // else to look.
                if (string.IsNullOrEmpty(LibDir))
                {
                    throw new System.Exception("LibDir not set");
                }

                // LibDir "/data/x" gives "/data/x/libfoo.so".
                var libFilePath = LibDir + "/" + libFileName;
                var libFile = new Java.IO.File(libFilePath);
                if (libFile.Exists())
                {
                    ret = loadNativeLib(libFilePath);

                    Log.Debug("NativeDependencyLoader", ret != System.IntPtr.Zero ?
                        string.Format("Loaded {0} from {1}", libFileName, LibDir) :
                        string.Format("Failed to Load {0} from {1}", libFileName, LibDir));

                    if (ret != System.IntPtr.Zero)
                    {
                        _loadedLibs[libName] = ret;
                        return ret;
                    }

                    // The file exists but dlopen still returned zero; nothing is cached, so a
                    // later call tries again.
                    throw new System.Exception(string.Format("Failed to Load {0} from {1}", libFileName, LibDir));
                }
                else
                {
                    throw new System.Exception(string.Format("File {0} not found in {1}", libFileName, LibDir));
                }
            }
        }

        private IntPtr loadNativeLib(String filePath)
        {
            return dlopen(filePath, NativeDependencyLoader.RtldNow);
        }

        public void UnLoadLib(String libName)
        {
            lock (_loadedLibs)
            {
                // Names that were never loaded, including ones whose load threw, are only logged.
                if (!_loadedLibs.ContainsKey(libName))
                {
                    Log.Debug("NativeDependencyLoader", string.Format("Lib {0} not loaded", libName));
                    return;
                }

                Log.Debug("NativeDependencyLoader", string.Format("Unload Request for {0}", libName));
                // The entry is removed whatever dlclose returns.
                dlclose(_loadedLibs[libName]);
                _loadedLibs.Remove(libName);
            }
        }
    }
}
