using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// What a post processing assessment needs of the base: its baseline length and the satellite
    /// systems it supports.
    /// </summary>
    public class PostProcessingBaseInfo
    {
        /// <summary>
        /// Creates empty base information for a subclass to fill.
        /// </summary>
        protected PostProcessingBaseInfo()
        {
        }

        /// <summary>
        /// Creates the base information.
        /// </summary>
        public PostProcessingBaseInfo(IEnumerable<SatelliteType> supportedSatelliteTypes, double baselineLength)
        {
            BaselineLength = baselineLength;
            SupportedSatelliteTypes = supportedSatelliteTypes;
        }

        /// <summary>
        /// Gets the baseline length.
        /// </summary>
        public virtual double BaselineLength { get; protected set; }

        /// <summary>
        /// Gets the satellite systems the base supports.
        /// </summary>
        public virtual IEnumerable<SatelliteType> SupportedSatelliteTypes { get; protected set; }
    }
}
