/*
 * Wraps a single license proxy behind the V2 license-info interface, with each property and method
 * handing RunMethod a lambda that calls the matching proxy getter. Dates, types and values are
 * passed through as the strings the proxy returns, with no parsing here. The only conversion is in
 * GetLicenseFeature, which wraps a feature proxy in LicenseFeatureInfo so that callers stay on the
 * V2 interfaces.
 */
using System;
using Brimeto.Licensing.V2;
using Brimeto.LicensingProxy.Wrapper;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// Android specific implementation of the ILicenseInfo interface.
    /// </summary>
    class LicenseInfo : ProxyObjectHolder<ILicenseInfoProxy>, ILicenseInfo
    {
        /// <summary>
        /// LicenseInfo constructor
        /// </summary>
        /// <param name="proxyObject">ILicenseInfoProxy object to hold</param>
        internal LicenseInfo(ILicenseInfoProxy proxyObject) : 
                base(proxyObject)
        {
        }
#region ILicenseInfo implementation

        /// <inheritdoc/>
        public bool HasExpired 
        { 
            get
            {
                return RunMethod((proxy) => proxy.hasExpired());
            }
        }

        /// <inheritdoc/>
        public string Source 
        {
            get
            {
                return RunMethod((proxy) => proxy.getSource());
            }
        }

        /// <inheritdoc/>
        public string ProductId 
        {
            get
            {
                return RunMethod((proxy) => proxy.getProductId());
            }
        }

        /// <inheritdoc/>
        public string Name 
        {
            get
            {
                return RunMethod((proxy) => proxy.getName());
            }
        }

        /// <inheritdoc/>
        public string ShortName 
        {
            get
            {
                return RunMethod((proxy) => proxy.getShortName());
            }
        }

        /// <inheritdoc/>
        public string UTCExpiryDateTime 
        {
            get
            {
                // Returned as the proxy's string; no DateTime conversion or time zone handling is
                // done here.
                return RunMethod((proxy) => proxy.getUTCExpiryDateTime());
            }
        }

        /// <inheritdoc/>
        public string Expires 
        {
            get
            {
                return RunMethod((proxy) => proxy.getExpires());
            }
        }

        /// <inheritdoc/>
        public string Type 
        {
            get
            {
                return RunMethod((proxy) => proxy.getType());
            }
        }
    
        /// <inheritdoc/>
        public string GetValue(string key)
        {
            // key is forwarded unchanged; what an unknown key yields is decided by the proxy.
            return RunMethod((proxy) => proxy.getValue(key));
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.ILicenseFeatureInfo GetLicenseFeature(string feature)
        {
            return RunMethod((proxy) => {
                var licenseFeatureInfoProxy = proxy.getLicenseFeature(feature);
                // A missing feature comes back as null rather than as a wrapper around null, so
                // callers can test the result directly.
                if (licenseFeatureInfoProxy == null)
                {
                    return null;
                }
                // Each call makes a new LicenseFeatureInfo, so two lookups of the same feature
                // give distinct wrapper objects.
                return new LicenseFeatureInfo(licenseFeatureInfoProxy);
            });
        }

        /// <inheritdoc/>
        public int DaysUntilExpired()
        {
            return RunMethod((proxy) => proxy.daysUntilExpired());
        }
        #endregion
    }
}
