/*
 * Loads and unloads Android native shared libraries by name from a configured directory through
 * the platform's dlopen and dlclose. Each returned handle is stored under its library name so a
 * later unload can close it. LibDir must be set before any load. Callers reach the loader through
 * one lazily created shared instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Util;
using Java.IO;

namespace Brimeto.Brasatec.DriverManagement.Android
{
    public class NativeDependencyLoader
    {
        [DllImport("dl")]
        private static extern IntPtr dlopen(
            [MarshalAs(UnmanagedType.LPTStr)] String filename,
            Int32 flags);

        [DllImport("dl")]
        private static extern Int32 dlclose(IntPtr handle);

        private static NativeDependencyLoader _sInstance;

        private readonly Dictionary<String,IntPtr> _nativeLibHandles = new Dictionary<String, IntPtr>();

        private string _libDir;

        private const Int32 RTLD_LAZY = 2;

        public static NativeDependencyLoader Instance
        {
            get { return _sInstance ?? (_sInstance = new NativeDependencyLoader());}
        }

        public string LibDir
        {
            get { return _libDir; }
            set { _libDir = value; }
        }

        public IntPtr LoadLib(string libName)
        {
            if (String.IsNullOrEmpty(LibDir))
                throw new Exception("LibDir not set");

            // A name such as "foo" becomes "libfoo.so", looked up directly under LibDir.
            String fileName = String.Format("lib{0}.so", libName);
            
            String filePath = LibDir + "/" + fileName;

            if(!new File(filePath).Exists())
                throw new Exception(String.Format("File {0} not found in {1}",fileName,LibDir));

            IntPtr handle = dlopen(filePath, RTLD_LAZY);
        
            // Loading the same name again overwrites the stored handle, so UnLoadLib closes only
            // the most recent one.
            _nativeLibHandles[libName] = handle;

            Log.Debug("NativeDependencyLoader",String.Format("Loaded {0} from {1}",fileName,LibDir));

            return handle;
        }

        public void UnLoadLib(String libName)
        {
              // Names that were never loaded are logged and ignored instead of raising an error.
              if (!_nativeLibHandles.ContainsKey(libName))
              {
                  Log.Debug("NativeDependencyLoader",String.Format("Lib {0} not loaded",libName));

                  return;   

              }

              Log.Debug("NativeDependencyLoader", String.Format("Unload Request for {0}", libName));
         
              dlclose(_nativeLibHandles[libName]);
              _nativeLibHandles.Remove(libName);
        }
    }
}
