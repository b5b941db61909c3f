using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogTimeFastStatic"/> interface and carries some information to the UI
    /// </summary>
    public class LogTimeFastStatic : ILogTimeFastStatic
    {
        /// <summary>
        /// Constructor to initialize LogTimeFastStatic
        /// </summary>
        /// <param name="time4SV">predict time when log can be stopped based on static time. Logging needs at least 4 GPS satellites.</param>
        /// <param name="time5SV">predict time when log can be stopped based on static time. Logging needs 5 GPS satellites.</param>
        /// <param name="time6SV">predict time when log can be stopped based on static time. Logging needs 6 GPS satellites.</param>
        public LogTimeFastStatic(uint time4SV, uint time5SV, uint time6SV)
        {
            // The three times line up by position with the constructor arguments for 4, 5 and 6
            // satellites. All are uint, so they are never negative; a "cannot complete" state
            // cannot be shown here.
            this.Time4SV = time4SV;
            this.Time5SV = time5SV;
            // Nothing enforces that Time6SV ≤ Time5SV ≤ Time4SV. The values are reported exactly
            // as the receiver supplies them, for example 600, 420, 300 seconds.
            this.Time6SV = time6SV;
        }

        /// <summary>
        /// the time needed the receiver to achieve static position with 4 satellites
        /// </summary>
        public uint Time4SV { get; private set; }

        /// <summary>
        /// the time needed the receiver to achieve static position with 5 satellites
        /// </summary>
        public uint Time5SV { get; private set; }

        /// <summary>
        /// the time needed the receiver to achieve static position with 6 satellites
        /// </summary>
        public uint Time6SV { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.LoggingTimeFastStatic;
    }
}
