/*
 * Serves as the base for drivers run by a native driver manager through proxy wrappers. The
 * library-loading constructor loads each dependency, then asks the shared manager to load the
 * driver with a proxy of the license. DriverManagerInstance supplies that manager and keeps its
 * log file path in sync with the managed setting. GetIApplicationLicenseProxy returns one proxy
 * per live license object, holding both weakly in a static cache. The resulting driver proxy later
 * supplies the driver information.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Common
{
    /// <summary>
    /// ProxyDriver class that can be used by driver proxies
    /// </summary>
    public abstract class ProxyDriver : DriverBase
    {

        internal static IApplicationLicenseProxy GetIApplicationLicenseProxy(IApplicationLicense license)
        {
            if (license == null) 
                return null;

            lock (_applicationLicenseList)
            {
                // The ToArray snapshot lets entries be removed during the scan. A linear scan is
                // needed because WeakReference keys compare by reference, so a lookup by key
                // cannot find a license.
                foreach (var keyValuePair in _applicationLicenseList.ToArray())
                {
                    IApplicationLicense target;
                    if (keyValuePair.Key.TryGetTarget(out target))
                    {
                        // For interface-typed operands, == compares references, so only the same
                        // license object matches.
                        if (target == license)
                        {
                            IApplicationLicenseProxy proxy;
                            if (keyValuePair.Value.TryGetTarget(out proxy))
                            {
                                return proxy;
                            }
                            // The license is alive but its proxy was collected, so the entry is
                            // dropped and a new proxy is built below.
                            _applicationLicenseList.Remove(keyValuePair.Key);
                        }
                    }
                    else
                    {
                        // Entries whose license was collected are pruned on every call.
                        _applicationLicenseList.Remove(keyValuePair.Key);
                    }
                }
                if (license is IApplicationLicenseV2)
                {
                    var applicationLicenseProxy = new ApplicationLicenseV2Proxy(license as IApplicationLicenseV2);
                    _applicationLicenseList.Add(new WeakReference<IApplicationLicense>(license),
                        new WeakReference<IApplicationLicenseProxy>(applicationLicenseProxy));
                    return applicationLicenseProxy;
                }
                else
                {
                    var applicationLicenseProxy = new ApplicationLicenseProxy(license);
                    _applicationLicenseList.Add(new WeakReference<IApplicationLicense>(license),
                        new WeakReference<IApplicationLicenseProxy>(applicationLicenseProxy));
                    return applicationLicenseProxy;
                }
            }
        }

        internal static IDriverManagerProxy DriverManagerInstance
        {
            get
            {
                if (_driverManagerInstance == null)
                    _driverManagerInstance = BrimetoBrasatecDriverManagement.getDriverManagerInstance();
                // This runs on every access, so a change to the managed log path reaches the
                // native manager the next time the manager is read.
                UpdateNativeDriverLogFilePath();
                return _driverManagerInstance;
            }
        }

        public static void UpdateNativeDriverLogFilePath()
        {
            // This needs the manager to exist already. A non-empty path is sent only when it
            // differs; a null or empty one always sends an empty string.
            if (!String.IsNullOrEmpty(DriverManagement.DriverManagerBase.DriverLogFilePath))
            {
                if (_driverManagerInstance.getDriverLogFilePath() !=
                    DriverManagement.DriverManagerBase.DriverLogFilePath)
                {
                    _driverManagerInstance.setDriverLogFilePath(DriverManagement.DriverManagerBase.DriverLogFilePath);
                }
            }
            else
            {
                _driverManagerInstance.setDriverLogFilePath(String.Empty);
            }
        }

        /// <summary>
        /// This constructor leaves _driverProxy unset, and CreateDriverInformation dereferences it.
        /// </summary>
        protected ProxyDriver(IApplicationLicense license)
            : base(license)
        {
        }

        /// <summary>
        /// Loads the driver library through the native driver manager, after its dependencies,
        /// handing it the licence.
        /// </summary>
        protected ProxyDriver(IApplicationLicense license, string libraryName, IEnumerable<string> dependencies)
            : base(license)
        {
            foreach (var dependency in dependencies)
            {
                DriverCommon.Core.Android.NativeDependencyLoader.Instance.LoadLib(dependency);
            }
            // The license passes through the proxy cache, so repeated loads with the same license
            // share one proxy while that proxy lives.
            _driverProxy = DriverManagerInstance.loadDriver(libraryName, GetIApplicationLicenseProxy(license));
        }

        /// <summary>
        /// Create and return the driver information object for this driver
        /// </summary>
        /// <returns>driver information object for the driver</returns>
        protected override IDriverInformation CreateDriverInformation()
        {
            // ProxyDriverInformation parses the unique id with Guid.Parse, so a non-GUID string
            // throws here.
            return new ProxyDriverInformation(_driverProxy.getDriverInformation());
        }

        /// <summary>
        /// Returns the brimeto cloud id if has been set, null otherwise.
        /// </summary>
        protected string GetBrimetoId()
        {
            var license = License as IApplicationLicenseV2;
            // A license that is not IApplicationLicenseV2 also yields null.
            return license?.BrimetoId;
        }
        /// <summary>
        /// Keys and values are both weak, so the cache keeps neither licenses nor proxies alive.
        /// </summary>
        private static Dictionary<WeakReference<IApplicationLicense>, WeakReference<IApplicationLicenseProxy>> _applicationLicenseList = new Dictionary<WeakReference<IApplicationLicense>, WeakReference<IApplicationLicenseProxy>>();

        private static Wrapper.IDriverManagerProxy _driverManagerInstance;
        protected Wrapper.IDriverProxy _driverProxy;
    }
}
