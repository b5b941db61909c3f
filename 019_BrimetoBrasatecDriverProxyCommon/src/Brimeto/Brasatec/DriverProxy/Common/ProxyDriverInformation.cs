using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverCommon;
using System;

namespace Brimeto.Brasatec.DriverProxy.Common
{
    /// <summary>
    /// Class that holds information about a driver
    /// </summary>
    public class ProxyDriverInformation : IDriverInformation
    {
        /// <summary>
        /// Construct a new information object
        /// </summary>
        /// <param name="driverInformation">driver information proxy object that provides the information for this object</param>
        public ProxyDriverInformation(IDriverInformationProxy driverInformation)
        {
            // The values are copied once here, so later changes on the native side are not
            // reflected.
            IDriverInformationProxy proxy = driverInformation;

            LicenseName = proxy.getLicenseName();
            Copyright = proxy.getCopyright();
            Version = proxy.getVersion();
            DisplayName = proxy.getDisplayName();
            // The ID must be a GUID string. Guid.Parse throws on a null or malformed value, and
            // construction then fails.
            UniqueId = Guid.Parse(proxy.getUniqueId());
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        public Guid UniqueId { get; private set; }

        /// <summary>
        /// Gets the name of the driver
        /// </summary>
        /// <returns>name of the driver</returns>
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets the version of the driver
        /// </summary>
        /// <returns>version of the driver as a string</returns>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the copyright of the driver
        /// </summary>
        /// <returns>copyright of the driver</returns>
        public string Copyright { get; private set; }

        /// <summary>
        /// Gets the name of the license
        /// </summary>
        /// <returns>the name of the license required to operate the driver</returns>
        public string LicenseName { get; private set; }
    }
}
