/*
 * Wraps the session proxy that StartSurvey returns for both StaticSingle and
 * StaticSingleOnController sessions. Log info events are bridged to the proxy's listener methods
 * through a ListenerBridgeContainer, and parameters are created by the owning survey object. The
 * supported parameter types and the session type are both read from the proxy and mapped to public
 * enums.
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
    class StaticSingleSurveyLogSession : StaticSingleSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        private readonly BrasatecDataLogSurvey _brasatecDataLogSurvey;
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener> _listenerBridgeContainer;

        public StaticSingleSurveyLogSession(ProxySensor proxySensor, BrasatecDataLogSurvey brasatecDataLogSurvey, ISurveyLogSessionProxy proxyObject)
        {
            // Assigned first, because the container below takes method groups bound to
            // ProxyObject, and creating them on a null reference throws NullReferenceException.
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

        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            return _brasatecDataLogSurvey.CreateLogParameter(logParameterType);
        }

        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            return _brasatecDataLogSurvey.MapLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        public ISurveyLogSessionProxy ProxyObject { get; private set; }
        /// <summary>
        /// Read from the proxy on each access and mapped back, so this one class reports either
        /// SingleStaticSurvey or StaticSingleOnController depending on what the device started.
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            get { return BrasatecDataLogSurvey.SurveyLogSessionTypeMap.Map.MapValueToKey(ProxyObject.getSurveyLogSessionType()); }
        }
        public void UpdateFromProxy()
        {}
    }
}
