using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite.
    /// </summary>
    public interface ISatellite
    {
        /// <summary>
        /// Azimuth.
        /// </summary>
        double Azimuth { get; set; }

        /// <summary>
        /// Elevation.
        /// </summary>
        double Elevation { get; set; }

        /// <summary>
        /// Enabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Number.
        /// </summary>
        int Number { get; set; }

        /// <summary>
        /// Satellite type.
        /// </summary>
        SatelliteType SatelliteType { get; set; }

        /// <summary>
        /// Used.
        /// </summary>
        bool Used { get; set; }

        /// <summary>
        /// Snr1.
        /// </summary>
        double SNR1 { get; set; }

        /// <summary>
        /// Snr2.
        /// </summary>
        double SNR2 { get; set; }

        /// <summary>
        /// Snr5.
        /// </summary>
        double SNR5 { get; set; }

        /// <summary>
        /// Snr2 c.
        /// </summary>
        double SNR2C { get; set; }

        /// <summary>
        /// Satellite type char.
        /// </summary>
        char SatelliteTypeChar { get; set; }
    }
}
