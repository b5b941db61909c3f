/*
 * Presents a survey log created through a GnssSurveyLogger as a static single-survey log session,
 * passing parameter creation on to that logger.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Catalyst
{
    /// <summary>
    /// This is an internal class that represents a survey session that was externally created through the GnssSurveyLogger
    /// </summary>
    class StaticLogSession : StaticSingleSurveyLogSessionBase
    {
        private readonly GnssSurveyLogger _brasatecDataLogSurvey;

        public StaticLogSession(GnssSurveyLogger brasatecDataLogSurvey)
        {
            _brasatecDataLogSurvey = brasatecDataLogSurvey;
        }

        /// <summary>
        /// These are plain auto-properties with no checks; only this class or a subclass can assign
        /// CurrentLogSettings.
        /// </summary>
        public override LogSettings CurrentLogSettings { get; protected set; }
        public override IReceiverFileInfo LogFileInfo { get; set;}
        
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            // The logger builds the parameter, and this session keeps no reference to it.
            return _brasatecDataLogSurvey.CreateLogParameter(logParameterType);
        }

        override public IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            // Yields an empty sequence, even though CreateSessionLogParameter passes any requested
            // type on to the logger.
            yield break;
        }
    }
}
