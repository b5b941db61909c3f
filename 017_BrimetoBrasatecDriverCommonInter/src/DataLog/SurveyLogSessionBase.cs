/*
 * Supplies the shared part of a survey logging session: subclasses provide the session type, the
 * log file and the creation and listing of session log parameters. They call OnLogInfoUpdate with
 * each new batch of log information to notify subscribers. CurrentLogSettings can be set only by
 * the session itself.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Base of the logging sessions.
    /// </summary>
    public abstract class SurveyLogSessionBase : ISurveyLogSession
    {
        /// <inheritdoc/>
        public virtual event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;

        /// <inheritdoc/>
        public virtual LogSettings CurrentLogSettings { get; protected set; }

        /// <inheritdoc/>
        public abstract SurveyLogSessionType SurveyLogSessionType { get; }

        /// <inheritdoc/>
        public abstract IReceiverFileInfo LogFileInfo { get; set; }

        /// <inheritdoc/>
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : class, ILogParameter;

        /// <inheritdoc/>
        public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();

        /// <summary>
        /// Raises LogInfoUpdate with new logging information.
        /// </summary>
        public void OnLogInfoUpdate(ILogInfoContainer logInfoContainer)
        {
            // With no subscribers the null-conditional skips the call, so no event args object is
            // allocated.
            LogInfoUpdate?.Invoke(this, new LogInfoUpdateEventArgs(logInfoContainer));
        }
    }
}
