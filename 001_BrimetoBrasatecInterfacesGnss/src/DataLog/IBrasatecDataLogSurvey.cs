using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Data logging: runs logging sessions on the receiver.
    /// </summary>
    public interface IBrasatecDataLogSurvey : IBrasatecInterface
    {
        /// <summary>Gets the running session, or null.</summary>
        ISurveyLogSession RunningSurveyLogSession { get; }

        /// <summary>Gets the settings of the running session.</summary>
        LogSettings CurrentLogSettings { get; }

        /// <summary>Gets the log interval.</summary>
        double LogInterval { get; }

        /// <summary>Gets whether logging runs.</summary>
        bool IsLoggingActive { get; }

        /// <summary>Gets the motion state of the survey.</summary>
        SurveyMotionState CurrentSurveyMotionState { get; }

        /// <summary>Starts a session.</summary>
        ISurveyLogSession StartSurvey(LogSettings logSettings);

        /// <summary>Ends the running session.</summary>
        void EndSurvey();

        /// <summary>Lists the session types.</summary>
        IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

        /// <summary>Checks whether a session type is supported.</summary>
        bool IsSupported(SurveyLogSessionType surveyLogSessionType);

        /// <summary>Lists the log parameters a session type accepts.</summary>
        IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

        /// <summary>Creates a log parameter.</summary>
        TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : class, ILogParameter;
    }
}
