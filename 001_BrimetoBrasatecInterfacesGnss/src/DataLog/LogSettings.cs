using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// The settings of a logging session: its type and its log parameters.
    /// </summary>
    public class LogSettings
    {
        private readonly List<ILogParameter> _logParameters = new List<ILogParameter>();

        /// <summary>
        /// Creates the settings for a session type.
        /// </summary>
        public LogSettings(SurveyLogSessionType logSessionType)
        {
            LogSessionType = logSessionType;
        }

        /// <summary>
        /// Gets the session type.
        /// </summary>
        public SurveyLogSessionType LogSessionType { get; private set; }

        /// <summary>
        /// Adds a log parameter.
        /// </summary>
        public void Add(ILogParameter logParameter)
        {
            _logParameters.Add(logParameter);
        }

        /// <summary>
        /// Gets the log parameters.
        /// </summary>
        public IEnumerable<ILogParameter> GetLogParameters()
        {
            return _logParameters;
        }

        /// <summary>
        /// Gets the first log parameter of the given type, or null.
        /// </summary>
        public TLogParameter GetLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : class, ILogParameter
        {
            return _logParameters.OfType<TLogParameter>().FirstOrDefault(p => p.LogParameterType == logParameterType);
        }
    }
}
