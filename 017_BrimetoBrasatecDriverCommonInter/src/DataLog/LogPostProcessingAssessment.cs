using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///An container to pass information to UI. interface extends <see cref="ILogPostProcessingAssessment"/> and reperesents Log Post Processing Assessment
    /// </summary>
    public class LogPostProcessingAssessment : ILogPostProcessingAssessment
    {
        /// <summary>
        /// Initializes an instance of LogPostProcessingAssessment class.
        /// </summary>
        /// <param name="currentHorizontal">Estimated horizontal accuracy of the current logging session (meters). A specific Coordinate system is required.</param>
        /// <param name="currentVertical">Estimated vertical accuracy of the current logging session (meters). A specific Coordinate system is required.</param>
        /// <param name="numberOfUsedSatellites">Number of used satellites</param>
        /// <param name="currentLoggingDuration">Current logging duration in seconds.</param>
        /// <param name="code">Estimated accuracy when using code based positioning solution (meters).</param>
        /// <param name="carrier">Estimated accuracy when using carrier based positioning solution (meters).</param>
        public LogPostProcessingAssessment(
            double currentHorizontal,
            double currentVertical,
            int numberOfUsedSatellites,
            double currentLoggingDuration,
            double code,
            double carrier)
        {
            // All six values are stored exactly as received, with no unit conversion or
            // validation. The properties are get-only, so the instance is immutable once built.
            CurrentHorizontal = currentHorizontal;
            // The two accuracy values hold meters only if the receiver was set to a coordinate
            // system, as the property comments require. Otherwise the numbers have no defined
            // frame.
            CurrentVertical = currentVertical;
            // The satellite count is an int, so a negative value is not rejected here.
            NumberOfUsedSatellites = numberOfUsedSatellites;
            // The duration is a double in seconds. Fractions are kept, for example 90.5 stays 90.5
            // rather than 90.
            CurrentLoggingDuration = currentLoggingDuration;
            // Code and carrier are two separate accuracy estimates in meters, one per solution
            // type. Keep their argument order intact, because both are doubles and swapping them
            // would compile silently.
            Code = code;
            Carrier = carrier;
        }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        /// <returns> <see cref="LoggingInfoType"/></returns>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.PostProcessingAssessment;

        ///summary  
        /// The following properties are used only by the post 
        /// processing assessment (PPA) which requires base station data 
        /// files as part of the data computation.
        ///  endsummary  
        ///summary  
        /// Estimated horizontal accuracy of the current logging session (meters).
        /// The coordinate system used must be specified by the user by issuing the 
        /// SURVEYSTYLE command.
        /// endsummary  
        public double CurrentHorizontal { get; }

        ///summary  
        /// Estimated vertical accuracy of the current logging session (meters).
        /// The coordinate system used must be specified by the user by issuing the 
        /// SURVEYSTYLE command.
        /// endsummary  
        public double CurrentVertical { get; }

        /// <summary>
        /// Number of used satellites
        /// </summary>
        public int NumberOfUsedSatellites { get; }

        ///summary  
        /// Current logging duration in seconds.
        /// endsummary  
        public double CurrentLoggingDuration { get; }

        ///summary  
        /// Estimated accuracy when using code based positioning solution (meters).
        /// endsummary  
        public double Code { get; }

        ///summary  
        /// Estimated accuracy when using carrier based positioning solution (meters).
        /// endsummary  
        public double Carrier { get; }
    }
}
