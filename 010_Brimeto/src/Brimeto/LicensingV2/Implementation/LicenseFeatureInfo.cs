/*
 * Wraps a license feature proxy behind the V2 feature-info interface; each member hands RunMethod
 * a lambda that calls the matching proxy getter and returns its result, and DataItems also copies
 * the proxy's items into plain dictionaries.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.LicensingProxy.Wrapper;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// Android specific implementation of the ILicenseFeatureInfo interface.
    /// </summary>
    class LicenseFeatureInfo : ProxyObjectHolder<Brimeto.LicensingProxy.Wrapper.ILicenseFeatureInfoProxy>, Brimeto.Licensing.V2.ILicenseFeatureInfo
    {
        /// <summary>
        /// LicenseFeatureInfo constructor
        /// </summary>
        /// <param name="proxyObject">ILicenseFeatureInfoProxy object to hold</param>
        internal LicenseFeatureInfo(Brimeto.LicensingProxy.Wrapper.ILicenseFeatureInfoProxy proxyObject) : 
                base(proxyObject)
        {
        }

        #region ILicenseFeatureInfo implementation

        /// <inheritdoc/>
        public string Name
        {
            get
            {
                return RunMethod((proxy) => proxy.getName());
            }
        }

        /// <inheritdoc/>
        public string Data
        {
            get
            {
                return RunMethod((proxy) => proxy.getData());
            }
        }

        /// <inheritdoc/>
        public string GetDataField(string fieldName)
        {
            // fieldName goes to the proxy unchanged, so what an unknown or null field name yields
            // is decided by the proxy.
            return RunMethod((proxy) => proxy.getDataField(fieldName));
        }

        /// <inheritdoc/>
        public IList<IDictionary<string, string>> DataItems
        {
            get
            {
                // Each proxy data item is a sequence of key-value pairs copied into a new
                // Dictionary, so a repeated key within one item makes ToDictionary throw
                // ArgumentException; an empty proxy result gives an empty list, and the list is
                // rebuilt on every read.
                return RunMethod((proxy) => proxy.getDataItems()
                                                .Select(x => x.ToDictionary(y => y.Key, y => y.Value))
                                                .Cast<IDictionary<string, string>>()
                                                .ToList());
            }
        }

        #endregion
    }
}
