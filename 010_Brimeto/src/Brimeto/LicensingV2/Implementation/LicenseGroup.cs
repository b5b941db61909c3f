/*
 * Wraps a license group proxy behind the V2 license-group interface, forwarding each member
 * through RunMethod to the matching proxy call. Nested license proxies are wrapped one by one in
 * LicenseInfo, and message proxies are copied into plain Message objects whose text fields arrive
 * Base64-encoded and are turned back into strings by the ToUTF8 extension defined here. Licenses
 * and Messages build new lists on every property read, so callers never hold a live view of the
 * proxy's collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Licensing.V2;
using Brimeto.LicensingProxy.Wrapper;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// Holds the one extension used to turn Base64-encoded proxy strings back into text.
    /// </summary>
    internal static class UTFHelper
    {
        public static string ToUTF8(this string input)
        {
            // Decodes Base64 to bytes and reads them as UTF-8, e.g. "aGk=" gives bytes 0x68 0x69
            // and so "hi"; malformed Base64 throws FormatException and a null input throws
            // ArgumentNullException, so one bad field fails the whole Messages read.
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(input));
        }
    }
    /// <summary>
    /// Android specific implementation of the ILicenseGroup interface.
    /// </summary>
    class LicenseGroup : ProxyObjectHolder<ILicenseGroupProxy>, ILicenseGroup
    {
        /// <summary>
        /// LicenseGroup constructor
        /// </summary>
        /// <param name="proxyObject">ILicenseGroupProxy object to hold</param>
        internal LicenseGroup(ILicenseGroupProxy proxyObject) : 
                base(proxyObject)
        {
        }
#region ILicenseGroup implementation

        /// <inheritdoc/>
        public bool HasExpired 
        { 
            get
            {
                return RunMethod((proxy) => proxy.hasExpired());
            }
        }

        /// <inheritdoc/>
        public IList<Brimeto.Licensing.V2.ILicenseInfo> Licenses 
        { 
            get
            {
                return RunMethod((proxy) =>
                {
                    var jniLicenses = proxy.getLicenses();
                    List<Brimeto.Licensing.V2.ILicenseInfo> licenses = new List<Brimeto.Licensing.V2.ILicenseInfo>();
                    // Each ILicenseInfoProxy is wrapped in a LicenseInfo that holds that proxy, so
                    // later reads on the result go back through the proxy rather than a copied
                    // snapshot.
                    foreach (ILicenseInfoProxy jniLicense in jniLicenses)
                    {
                        licenses.Add(new LicenseInfo(jniLicense));
                    }
                    return licenses;
                });
            }
        }

        /// <inheritdoc/>
        public IList<Brimeto.Licensing.V2.Message> Messages 
        { 
            get
            {
                return RunMethod((proxy) =>
                {
                    var messages = proxy.getMessages();
                    List<Brimeto.Licensing.V2.Message> messageList = new List<Brimeto.Licensing.V2.Message>();
                    foreach (var message in messages)
                    {
                        // Status is copied as returned, while every text field, and each
                        // translation parameter in order, is Base64-decoded; an empty parameter
                        // list yields an empty list.
                        messageList.Add(new Brimeto.Licensing.V2.Message()
                        {
                            Status = message.getStatus(),
                            Source = message.getSourceBase64Encoded().ToUTF8(),
                            Error = message.getErrorBase64Encoded().ToUTF8(),
                            Detail = message.getDetailBase64Encoded().ToUTF8(),
                            Name = message.getNameBase64Encoded().ToUTF8(),
                            Id = message.getIdBase64Encoded().ToUTF8(),
                            TranslationParameters = message.getTranslationParametersBase64Encoded()
                            .Select(x => x.ToUTF8()).ToList(),
                        });
                    }
                    return messageList;
                });
            }
        }

        /// <inheritdoc/>
        public string AppID 
        {
            get
            {
                return RunMethod((proxy) => proxy.getAppID());
            }
        }

        /// <inheritdoc/>
        public string UserTID 
        {
            get
            {
                return RunMethod((proxy) => proxy.getUserTID());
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
        public string Issued 
        {
            get
            {
                return RunMethod((proxy) => proxy.getIssued());
            }
        }

        /// <inheritdoc/>
        public int DaysSinceLastFetched()
        {
            // The proxy's day count is passed through unchanged; no range is checked here.
            return RunMethod((proxy) => proxy.daysSinceLastFetched());
        }

        /// <inheritdoc/>
        public int DaysUntilExpired()
        {
            return RunMethod((proxy) => proxy.daysUntilExpired());
        }

        /// <inheritdoc/>
        public bool IsAppKnown(string callingPackage)
        {
            // The package name is forwarded as given; this group-level check is separate from
            // Licensing.IsAppKnown, which asks the licensing proxy instead.
            return RunMethod((proxy) => proxy.isAppKnown(callingPackage));
        }

        /// <inheritdoc/>
        public bool IsFieldLockedToDevice
        {
            get
            {
                return RunMethod((proxy) => proxy.getIsFieldLockedToDevice());
            }
        }

        /// <inheritdoc/>
        public string FieldLockedEndDate
        {
            get
            {
                return RunMethod((proxy) => proxy.getFieldLockedEndDate());
            }
        }

        /// <inheritdoc/>
        public int MaxFieldLockingAllowanceInDays
        {
            get
            {
                return RunMethod((proxy) => proxy.getMaxFieldLockingAllowanceInDays());
            }
        }

        #endregion
    }
}
