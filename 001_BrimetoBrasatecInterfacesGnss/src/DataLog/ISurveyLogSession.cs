using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// A running logging session.
    /// </summary>
    public interface ISurveyLogSession
    {
        /// <summary>
        /// Raised with new logging information.
        /// </summary>
        event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;

        /// <summary>
        /// Gets the settings the session runs with.
        /// </summary>
        LogSettings CurrentLogSettings { get; }

        /// <summary>
        /// Gets the session type.
        /// </summary>
        SurveyLogSessionType SurveyLogSessionType { get; }

        /// <summary>
        /// Gets the file the session logs to.
        /// </summary>
        IReceiverFileInfo LogFileInfo { get; }

        /// <summary>
        /// Creates a log parameter for the session.
        /// </summary>
        TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : class, ILogParameter;

        /// <summary>
        /// Lists the log parameters the session accepts.
        /// </summary>
        IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
    }
}
