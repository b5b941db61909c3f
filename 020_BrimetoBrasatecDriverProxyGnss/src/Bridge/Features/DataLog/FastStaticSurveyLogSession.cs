/*
 * Bridges a fast-static survey log session to the native session proxy, turning managed
 * LogSettings into a native LogSettingsProxy for the start, cancel and store calls. Each of those
 * three calls rebuilds the native settings from the parameters of the LogSettings passed in, so
 * every parameter must already wrap a native ILogParameterProxy. The fast-static operations go
 * through a view converted from the generic session proxy on each access, while session type,
 * supported parameter types and current settings are read from the generic proxy. LogInfoUpdate
 * subscriptions are forwarded to native listener registrations through a ListenerBridgeContainer.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    internal class FastStaticSurveyLogSession : FastStaticSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        public FastStaticSurveyLogSession(ProxySensor proxySensor, BrasatecDataLogSurvey brasatecDataLogSurvey,
                                          ISurveyLogSessionProxy proxyObject)
        {
            ProxyObject = proxyObject;
            _brasatecDataLogSurvey = brasatecDataLogSurvey;

            // The container is given the native add/remove listener methods, so managed handlers
            // attached to LogInfoUpdate are bridged to native LogInfoListener registrations.
            _listenerBridgeContainer =
                new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener>(proxySensor, ProxyObject.addLogInfoListener, ProxyObject.removeLogInfoListener);
        }

        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add { _listenerBridgeContainer.Add(value); }
            remove { _listenerBridgeContainer.Remove(value); }
        }

        /// <summary>
        /// Delegates to the BrasatecDataLogSurvey instance given to the constructor; this session
        /// has no parameter factory of its own.
        /// </summary>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            return _brasatecDataLogSurvey.CreateLogParameter(logParameterType);
        }

        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            // Only the session-level parameter types reported by the native session are listed,
            // translated through BrasatecDataLogSurvey.
            return _brasatecDataLogSurvey.MapLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        public override LogSettings CurrentLogSettings
        {
            get
            {
                // Each read asks the native session again and caches the answer; when the native
                // side reports null the managed copy is cleared so both agree, otherwise the
                // managed value last stored is returned, not one converted from the native
                // settings.
                _currentLogSettingsProxy = ProxyObject.getCurrentLogSettings();
                if (_currentLogSettingsProxy == null)
                {
                    base.CurrentLogSettings = null;
                }
                return base.CurrentLogSettings;
            }
            protected set { base.CurrentLogSettings = value; }
        }

        public override void StartMeasurement(LogSettings measureLogSettings)
        {
            lock (_sychronizationObject)
            {
                // The managed settings are recorded first; the native settings below are built
                // fresh from the same parameters.
                CurrentLogSettings = measureLogSettings;

                // A new native settings object tagged FastStatic is built on every call instead of
                // reusing the cached _currentLogSettingsProxy.
                _currentLogSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

                foreach (ILogParameter logParameter in measureLogSettings.GetLogParameters())
                {
                    // Only parameters that wrap a native ILogParameterProxy can be forwarded; any
                    // other ILogParameter implementation ends the call with ArgumentException
                    // before the native start is reached.
                    var proxyParam = logParameter as IProxyObjectHolder<ILogParameterProxy>;
                    if (proxyParam != null)
                    {
                        _currentLogSettingsProxy.add(proxyParam.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", nameof(measureLogSettings));
                    }
                }

                // The native start runs inside the lock, so it cannot interleave with
                // StoreMeasurement rebuilding _currentLogSettingsProxy.
                AsFastStaticSurveyLogSessionProxy.startMeasurement(_currentLogSettingsProxy);
            }
        }

        public override void CancelMeasurement(LogSettings measureLogSettings)
        {
            // Builds the same native settings as StartMeasurement from the given parameters, so
            // the cancel describes the measurement by its parameters rather than by the cached
            // proxy.
            _currentLogSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

            foreach (ILogParameter logParameter in measureLogSettings.GetLogParameters())
            {
                var proxyParam = logParameter as IProxyObjectHolder<ILogParameterProxy>;
                if (proxyParam != null)
                {
                    _currentLogSettingsProxy.add(proxyParam.ProxyObject);
                }
                else
                {
                    throw new ArgumentException("Unknown parameter subclass", nameof(measureLogSettings));
                }
            }

            AsFastStaticSurveyLogSessionProxy.cancelMeasurement(_currentLogSettingsProxy);

            // Both cached settings are cleared only after the native cancel returns; if that call
            // throws they keep their values.
            CurrentLogSettings = null;
            _currentLogSettingsProxy = null;
        }

        public override void StoreMeasurement(LogSettings measureLogSettings)
        {
            lock (_sychronizationObject)
            {
                _currentLogSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

                foreach (ILogParameter logParameter in measureLogSettings.GetLogParameters())
                {
                    var proxyParam = logParameter as IProxyObjectHolder<ILogParameterProxy>;
                    if (proxyParam != null)
                    {
                        _currentLogSettingsProxy.add(proxyParam.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", nameof(measureLogSettings));
                    }
                }
                // On success both cached settings are cleared, so the session holds no active
                // settings until the next StartMeasurement; if the native store throws they are
                // left unchanged.
                AsFastStaticSurveyLogSessionProxy.storeMeasurement(_currentLogSettingsProxy);

                CurrentLogSettings = null;
                _currentLogSettingsProxy = null;
            }
        }

        private IFastStaticSurveyLogSessionProxy AsFastStaticSurveyLogSessionProxy
        {
            // Evaluated on every access: the generic proxy is converted to its fast-static view
            // each time rather than cached.
            get { return ISurveyLogSessionProxy.getFastStaticSurveyLogSession(ProxyObject); }
        }

        public override SurveyLogSessionType SurveyLogSessionType
        {
            get
            {
                // The native session type is translated back through the shared
                // SurveyLogSessionTypeMap, read from value to key.
                return BrasatecDataLogSurvey.SurveyLogSessionTypeMap.Map.MapValueToKey(ProxyObject.getSurveyLogSessionType());
            }
        }

        #region * Private Members

        private readonly BrasatecDataLogSurvey _brasatecDataLogSurvey;
        private LogSettingsProxy _currentLogSettingsProxy;
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListener> _listenerBridgeContainer;

        /// <summary>
        /// Taken by StartMeasurement and StoreMeasurement, which both rewrite
        /// _currentLogSettingsProxy.
        /// </summary>
        private readonly object _sychronizationObject = new object();

        public ISurveyLogSessionProxy ProxyObject { get; private set; }
        #endregion

        public void UpdateFromProxy()
        {
        }
    }
}
