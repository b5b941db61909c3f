using System;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.Driver.CarpoBased.Driver.RSeries
{
    /// <summary>
    /// Identity data for the driver, read through the SensorDriver attribute on RSeriesDriver.
    /// </summary>
    internal class DriverMetadata : IDriverInformation
    {
        /// <summary>
        /// The display name to be used for displaying in the UI.
        /// </summary>
        public string DisplayName
        {
            get { return "Brimeto RSeries Proxy Driver"; }
        }

        /// <summary>
        /// The unique Id of this driver.
        /// </summary>
        public Guid UniqueId
        {
            // This id identifies the driver and must stay the same across releases.
            get { return new Guid( "FD3E1328-C5FA-4B5F-86CC-41F0F63BE07E" ); }
        }

        /// <summary>
        /// The version of the driver.
        /// </summary>
        public string Version
        {
            get { return CommonAssemblyInfo.Version; }
        }

        /// <summary>
        /// The copyright notice of this driver.
        /// </summary>
        public string Copyright
        {
            get { return CommonAssemblyInfo.Copyright; }
        }

        /// <summary>
        /// The licensing system to use.
        /// </summary>
        public string LicenseName
        {
            get { return "BrimetoRSeries"; }
        }
    }
}
