using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents <see cref="ILogSurveyType"/> and extends <see cref="ILogInfo"/>
    /// </summary>
    public class LogSurveyType : ILogSurveyType
    {
        /// <summary>
        /// Constructor to initialize LogSurveyType
        /// </summary>
        /// <param name="surveyType">Survey type of the receiver</param>
        public LogSurveyType(SurveyType surveyType) => this.SurveyType = surveyType;

        /// <summary>
        /// Survey type of the receiver
        /// </summary>
        public SurveyType SurveyType { get; private set; }

        /// <summary>
        /// Informs the Type of ILogInfo Information
        /// </summary>
        public LoggingInfoType LoggingInfoType => LoggingInfoType.SurveyType;
    }
}
