using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Names a kind of log parameter. Each kind is one shared instance.
    /// </summary>
    public class LogParameterType
    {
        /// <summary>
        /// The name of the kind.
        /// </summary>
        private readonly string _name;

        /// <summary>LogAntennaHeight.</summary>
        public static readonly LogParameterType<ILogAntennaHeightParameter> LogAntennaHeight = new LogParameterType<ILogAntennaHeightParameter>("LogAntennaHeight");
        /// <summary>LogDiagnostic.</summary>
        public static readonly LogParameterType<ILogDiagnosticParameter> LogDiagnostic = new LogParameterType<ILogDiagnosticParameter>("LogDiagnostic");
        /// <summary>LogDuration.</summary>
        public static readonly LogParameterType<ILogDurationParameter> LogDuration = new LogParameterType<ILogDurationParameter>("LogDuration");
        /// <summary>LogFastStaticTime.</summary>
        public static readonly LogParameterType<ILogFastStaticTimeParameter> LogFastStaticTime = new LogParameterType<ILogFastStaticTimeParameter>("LogFastStaticTime");
        /// <summary>LogFile.</summary>
        public static readonly LogParameterType<ILogFileParameter> LogFile = new LogParameterType<ILogFileParameter>("LogFile");
        /// <summary>LogInterval.</summary>
        public static readonly LogParameterType<ILogIntervalParameter> LogInterval = new LogParameterType<ILogIntervalParameter>("LogInterval");
        /// <summary>LogPPA.</summary>
        public static readonly LogParameterType<ILogPostProcessingAssessmentParameter> LogPPA = new LogParameterType<ILogPostProcessingAssessmentParameter>("LogPPA");
        /// <summary>LogPointCode.</summary>
        public static readonly LogParameterType<ILogPointCodeParameter> LogPointCode = new LogParameterType<ILogPointCodeParameter>("LogPointCode");
        /// <summary>LogPointName.</summary>
        public static readonly LogParameterType<ILogPointNameParameter> LogPointName = new LogParameterType<ILogPointNameParameter>("LogPointName");
        /// <summary>LogStartTime.</summary>
        public static readonly LogParameterType<ILogStartTimeParameter> LogStartTime = new LogParameterType<ILogStartTimeParameter>("LogStartTime");

        /// <summary>New instance with a name.</summary>
        /// <param name="name">Log parameter type name.</param>
        protected LogParameterType(string name)
        {
            _name = name;
        }

        /// <summary>To String.</summary>
        /// <returns>Log parameter type name</returns>
        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Names a kind of log parameter whose parameters are <typeparamref name="TLogParameter"/>.
    /// </summary>
    /// <typeparam name="TLogParameter">The log parameter interface.</typeparam>
    public class LogParameterType<TLogParameter> : LogParameterType
        where TLogParameter : class, ILogParameter
    {
        /// <summary>New instance with a name.</summary>
        /// <param name="name">Log parameter type name.</param>
        public LogParameterType(string name)
            : base(name)
        {
        }
    }
}
