using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogSurveyMotionState"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogSurveyMotionState : ILogSurveyMotionState
    {
        /// <summary>
        /// Constructor to initialize LogSurveyMotionState
        /// </summary>
        /// <param name="surveyMotionState">Survey Motion state of the receiver</param>
        public LogSurveyMotionState(SurveyMotionState surveyMotionState) => this.SurveyMotionState = surveyMotionState;

        /// <summary>
        /// Survey Motion state of the receiver
        /// </summary>
        public SurveyMotionState SurveyMotionState { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.SurveyMotionState;
    }
}
