using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Extends <see cref="ILogAchievedBaselineLength"/> interface and carries some information to the UI
    /// </summary>
    public class LogAchievedBaselineLength : ILogAchievedBaselineLength
    {
        /// <summary>
        /// Initializes an instance of LogAchievedBaselineLength.
        /// </summary>
        /// <param name="baselineLength">Achievable baseline length in meters.</param>
        public LogAchievedBaselineLength(double baselineLength)
        {
            // The length is kept exactly as passed, in meters, with no range check. Negative or
            // NaN values reach the user interface unchanged, because the private setter blocks any
            // later correction.
            BaselineLength = baselineLength;
        }

        /// <summary>
        ///  Estimated baseline length achieved up to the time of this message.
        /// </summary>
        public double BaselineLength { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.AchievedBaselineLength;
    }
}
