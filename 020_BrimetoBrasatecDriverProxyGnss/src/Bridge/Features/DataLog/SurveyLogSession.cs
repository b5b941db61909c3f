/*
 * Represents a survey log session on the device, backed by a session proxy. LogInfoUpdate
 * subscriptions go to a listener bridge built on the proxy's add and remove listener methods. The
 * session reports its type as Continue, and both session log parameter calls throw
 * OperationNotSupportedException. CurrentLogSettings and LogFileInfo are plain properties, held
 * only in this object and never sent to the proxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    using Common.Bridge;
    using DriverCommon.Interfaces.Gnss.DataLog;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Gnss.DataLog;
    using Interfaces.Gnss.ReceiverFiles;
    using System;
    using System.Collections.Generic;

    internal class SurveyLogSession : SurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener> _listenerBridgeContainer;
        private BrasatecDataLogSurvey _brasatecDataLogSurvey;

        #region Public members

        public SurveyLogSession(ProxySensor proxySensor, BrasatecDataLogSurvey brasatecDataLogSurvey, ISurveyLogSessionProxy proxyObject)
        {
            ProxyObject = proxyObject;
            _brasatecDataLogSurvey = brasatecDataLogSurvey;

            // The proxy's addLogInfoListener and removeLogInfoListener are handed over as method
            // groups, together with the sensor. Event subscribers are therefore registered through
            // the container rather than on the proxy directly.
            _listenerBridgeContainer = new ListenerBridgeContainer
               <LogInfoUpdateEventArgs, LogInfoListener>(proxySensor,
                                                         proxyObject.addLogInfoListener,
                                                         proxyObject.removeLogInfoListener);
        }

        /// <summary>
        /// No handler list is kept in this class; adding and removing go straight to the listener
        /// container.
        /// </summary>
        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add => _listenerBridgeContainer.Add(value);
            remove => _listenerBridgeContainer.Remove(value);
        }

        public override LogSettings CurrentLogSettings { get; protected set; }
        
        public override SurveyLogSessionType SurveyLogSessionType
        {
            get => SurveyLogSessionType.Continue;
        }
        public override IReceiverFileInfo LogFileInfo { get; set; }

        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            throw new OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
        }

        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            throw new OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
        }

        #endregion Public members

        #region IProxyObjectHolder<ISurveyLogSessionProxy> Members

        public ISurveyLogSessionProxy ProxyObject { get; private set; }
        
        public void UpdateFromProxy()
        {
        }

        #endregion IProxyObjectHolder<ISurveyLogSessionProxy> Members
    }
}
