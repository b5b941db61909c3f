using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogSurveyMode"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogSurveyMode : ILogSurveyMode
    {
        /// <summary>
        /// Constructor to initialize LogSurveyMode
        /// </summary>
        /// <param name="surveyMode">Survey mode of the receiver</param>
        public LogSurveyMode(SurveyMode surveyMode) => this.SurveyMode = surveyMode;

        /// <summary>
        /// Survey mode of the receiver
        /// </summary>
        public SurveyMode SurveyMode { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.SurveyMode;
    }
}
