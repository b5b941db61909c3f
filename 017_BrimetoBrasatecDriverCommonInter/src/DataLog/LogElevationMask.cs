using System;

using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents class <see cref="ILogElevationMask"/> and extends the <see cref="ILogInfo"/>.
    /// </summary>
    public class LogElevationMask : ILogElevationMask
    {
        /// <summary>
        /// Constructor for container to pass the elevation mask information.
        /// </summary>
        /// <param name="elevationMask"></param>
        public LogElevationMask(double elevationMask)=> ElevationMask = elevationMask;

        /// <summary>
        /// Earth satellite/vehicle (SV), in degrees.
        /// </summary>
        public double ElevationMask { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.ElevationMask;
    }
}
