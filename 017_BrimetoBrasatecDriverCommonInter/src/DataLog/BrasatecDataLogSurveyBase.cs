/*
 * Base for survey data logging. Drivers supply the session state, the supported session and
 * parameter types, and starting and ending surveys. The base answers the session-type support
 * check and builds log parameter objects. CreateLogParameter maps each known LogParameterType to a
 * new instance of its parameter class and throws for any other type. A subclass can override it to
 * add more.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Base of the drivers' data logging: creates the log parameters of the common kinds and leaves
    /// running the sessions to the driver.
    /// </summary>
    public abstract class BrasatecDataLogSurveyBase : IBrasatecDataLogSurvey
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecDataLogSurvey>();

        /// <inheritdoc/>
        public abstract ISurveyLogSession RunningSurveyLogSession { get; set; }

        /// <inheritdoc/>
        public abstract LogSettings CurrentLogSettings { get; set; }

        /// <inheritdoc/>
        public abstract double LogInterval { get; protected set; }

        /// <inheritdoc/>
        public abstract bool IsLoggingActive { get; protected set; }

        /// <inheritdoc/>
        public abstract SurveyMotionState CurrentSurveyMotionState { get; protected set; }

        /// <inheritdoc/>
        public abstract ISurveyLogSession StartSurvey(LogSettings logSettings);

        /// <inheritdoc/>
        public abstract void EndSurvey();

        /// <inheritdoc/>
        public abstract IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

        /// <inheritdoc/>
        public bool IsSupported(SurveyLogSessionType surveyLogSessionType)
        {
            // Lists the session types again on each call. An empty list makes every session type
            // unsupported.
            return ListSupportedSessionTypes().Contains(surveyLogSessionType);
        }

        /// <inheritdoc/>
        public abstract IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

        /// <summary>
        /// Creates a log parameter of the given type, of the common parameter classes.
        /// </summary>
        public virtual TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : class, ILogParameter
        {
            // Typed as the interface so each branch can assign a different parameter class. The
            // cast at the end converts it to TLogParameter.
            ILogParameter parameter;
            // Casting to object makes each test a reference comparison. The argument must
            // therefore be the very instance held in the LogParameterType field; an equal but
            // separate instance falls through to the exception.
            if ((object)logParameterType == LogParameterType.LogAntennaHeight) parameter = new LogAntennaHeightParameter();
            else if ((object)logParameterType == LogParameterType.LogDiagnostic) parameter = new LogDiagnosticParameter();
            else if ((object)logParameterType == LogParameterType.LogDuration) parameter = new LogDurationParameter();
            else if ((object)logParameterType == LogParameterType.LogFastStaticTime) parameter = new LogFastStaticTimeParameter();
            else if ((object)logParameterType == LogParameterType.LogFile) parameter = new LogFileParameter();
            else if ((object)logParameterType == LogParameterType.LogInterval) parameter = new LogIntervalParameter();
            else if ((object)logParameterType == LogParameterType.LogPPA) parameter = new LogPostProcessingAssessmentParameter();
            else if ((object)logParameterType == LogParameterType.LogPointCode) parameter = new LogPointCodeParameter();
            else if ((object)logParameterType == LogParameterType.LogPointName) parameter = new LogPointNameParameter();
            else if ((object)logParameterType == LogParameterType.LogStartTime) parameter = new LogStartTimeParameter();
            else throw new OperationNotSupportedException("Log parameter " + logParameterType + " is not supported.");
            // Throws InvalidCastException if the created class does not implement TLogParameter.
            // Each branch relies on the field's type argument matching the class it creates.
            return (TLogParameter)parameter;
        }
    }
}
