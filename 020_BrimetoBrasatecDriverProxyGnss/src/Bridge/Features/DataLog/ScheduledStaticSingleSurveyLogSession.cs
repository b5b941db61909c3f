/*
 * Wraps a scheduled static single survey session proxy returned by
 * BrasatecDataLogSurvey.StartSurvey. Subscriptions to LogInfoUpdate are passed to a
 * ListenerBridgeContainer built from the proxy's add and remove listener methods. Parameter
 * creation is delegated to the owning survey object, and supported session parameter types come
 * from the proxy, mapped through the survey's parameter table.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    class ScheduledStaticSingleSurveyLogSession : ScheduledStaticSingleSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        private readonly BrasatecDataLogSurvey _brasatecDataLogSurvey;
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener> _listenerBridgeContainer;

        public ScheduledStaticSingleSurveyLogSession(ProxySensor proxySensor, BrasatecDataLogSurvey brasatecDataLogSurvey, ISurveyLogSessionProxy proxyObject)
        {
            // ProxyObject must be set before the listener container is built, because the method
            // groups passed to it bind to ProxyObject; with a null ProxyObject, creating those
            // delegates throws NullReferenceException.
            ProxyObject = proxyObject;
            _brasatecDataLogSurvey = brasatecDataLogSurvey;

            _listenerBridgeContainer = new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener>(proxySensor, ProxyObject.addLogInfoListener, ProxyObject.removeLogInfoListener);
        }

        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add { _listenerBridgeContainer.Add(value); }
            remove { _listenerBridgeContainer.Remove(value); }
        }

        public override LogSettings CurrentLogSettings { get; protected set; }
        public override IReceiverFileInfo LogFileInfo { get; set; }

        /// <summary>
        /// Uses the survey-wide CreateLogParameter, so session parameters are the same
        /// device-backed wrappers used for starting a survey.
        /// </summary>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            return _brasatecDataLogSurvey.CreateLogParameter(logParameterType);
        }

        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            return _brasatecDataLogSurvey.MapLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        public ISurveyLogSessionProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {}
    }
}
