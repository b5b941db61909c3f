/*
 * Bridges the survey data-logging feature of a connected GNSS sensor to a device-side proxy
 * interface obtained from an interface proxy. Three mapping tables translate enums between the
 * public and proxy types in both directions. StartSurvey turns caller settings into a
 * LogSettingsProxy, starts the survey on the device, and wraps the returned session proxy in a
 * session class chosen by the type the device reports. EndSurvey ends the survey and clears
 * RunningSurveyLogSession, and both of these run under one lock. Most members first check that the
 * sensor is connected and throw NotConnectedException otherwise, and several properties query the
 * device on every read instead of caching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    class BrasatecDataLogSurvey : BrasatecDataLogSurveyBase
    {
        /// <summary>
        /// The connection state of this sensor gates nearly every member, and the sensor is also
        /// handed to each session object built in StartSurvey.
        /// </summary>
        private readonly ProxyGnssSensor _proxySensor;

        /// <summary>
        /// Device-side survey interface, assigned once in the constructor and used for every live
        /// query and command.
        /// </summary>
        private IBrasatecDataLogSurveyProxy _interface;
        /// <summary>
        /// Holds the settings last passed to StartSurvey or assigned through CurrentLogSettings;
        /// reads return this cache, not device state.
        /// </summary>
        private LogSettings _currentLogSettings;
        /// <summary>
        /// Proxy-side copy of the settings built by the latest StartSurvey call and passed to the
        /// device.
        /// </summary>
        private LogSettingsProxy _currentLogSettingsProxy;
        private double _logInterval;
        private bool _isLoggingActive;

        public BrasatecDataLogSurvey(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            this._proxySensor = proxySensor;

            // Construction fails here, before the interface is fetched, when the sensor is not
            // connected.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interface = IBrasatecDataLogSurveyProxy.getBrasatecDataLogSurvey(interfaceProxy);
        }

        /// <summary>
        /// Serializes StartSurvey and EndSurvey so the cached settings and RunningSurveyLogSession
        /// are not changed by two threads at once; other members do not take this lock.
        /// </summary>
        private readonly object _sychronizationObject = new object();

        /// <summary>
        /// Two-way map between public motion states and proxy values; Map.MapValueToKey turns a
        /// value reported by the device back into the public enum.
        /// </summary>
        public class SurveyMotionStateMap : MappingTable<SurveyMotionStateMap, SurveyMotionState, SurveyMotionStateProxy>
        {
            protected override void Fill()
            {
                Add(SurveyMotionState.FastStatic, SurveyMotionStateProxy.SurveyMotionState_FastStatic);
                Add(SurveyMotionState.ForceRoving, SurveyMotionStateProxy.SurveyMotionState_ForceRoving);
                Add(SurveyMotionState.Roving, SurveyMotionStateProxy.SurveyMotionState_Roving);
                Add(SurveyMotionState.Static, SurveyMotionStateProxy.SurveyMotionState_Static);
                Add(SurveyMotionState.StaticKBI, SurveyMotionStateProxy.SurveyMotionState_StaticKBI);
                Add(SurveyMotionState.Undefined, SurveyMotionStateProxy.SurveyMotionState_Undefined);
            }
        }

        /// <summary>
        /// Session types known to both sides. StartSurvey and ListSupportedSurveyLogParameters map
        /// key to value, while ListSupportedSessionTypes and StaticSingleSurveyLogSession map
        /// values back to keys.
        /// </summary>
        public class SurveyLogSessionTypeMap : MappingTable<SurveyLogSessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>
        {
            protected override void Fill()
            {
                Add(SurveyLogSessionType.Check, SurveyLogSessionTypeProxy.SurveyLogSessionType_Check);
                Add(SurveyLogSessionType.Continue, SurveyLogSessionTypeProxy.SurveyLogSessionType_Continue);
                Add(SurveyLogSessionType.FastStatic, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
                Add(SurveyLogSessionType.ScheduledStaticSingleSurvey, SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle);
                Add(SurveyLogSessionType.SingleStaticSurvey, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle);
                Add(SurveyLogSessionType.StaticSingleOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController);
                Add(SurveyLogSessionType.FastStaticOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController);
            }
        }

        /// <summary>
        /// Maps public log parameter types to proxy values; it is used only through
        /// MapLogParameterTypes, which turns lists reported by the device back into public types.
        /// </summary>
        class LogParameterMap : MappingTable<LogParameterMap, LogParameterType, LogParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(LogParameterType.LogFile, LogParameterTypeProxy.LogParameterType_LogFile);
                Add(LogParameterType.LogAntennaHeight, LogParameterTypeProxy.LogParameterType_LogAntennaHeight);
                Add(LogParameterType.LogDuration, LogParameterTypeProxy.LogParameterType_LogDuration);
                Add(LogParameterType.LogFastStaticTime, LogParameterTypeProxy.LogParameterType_LogFastStaticTime);
                Add(LogParameterType.LogInterval, LogParameterTypeProxy.LogParameterType_LogInterval);
                Add(LogParameterType.LogPointCode, LogParameterTypeProxy.LogParameterType_LogPointCode);
                Add(LogParameterType.LogPointName, LogParameterTypeProxy.LogParameterType_LogPointName);
                Add(LogParameterType.LogStartTime, LogParameterTypeProxy.LogParameterType_LogStartTime);
                Add(LogParameterType.LogDiagnostic, LogParameterTypeProxy.LogParameterType_LogDiagnostic);

                // The public name LogPPA pairs with the proxy's PostProcessingAssessment value,
                // matching the last branch in CreateLogParameter.
                Add(LogParameterType.LogPPA, LogParameterTypeProxy.LogParameterType_PostProcessingAssessment);
            }
        }

        public override SurveyMotionState CurrentSurveyMotionState
        {
            // Queried from the device on every read and mapped back to the public enum; no value
            // is cached.
            get { return SurveyMotionStateMap.Map.MapValueToKey(_interface.getCurrentSurveyMotionState()); }
            protected set { }
        }
        public override ISurveyLogSession RunningSurveyLogSession { get; set; }
        /// <summary>
        /// Returns whatever settings were last stored, either by this setter or by StartSurvey;
        /// nothing is read from or sent to the device here.
        /// </summary>
        public override LogSettings CurrentLogSettings
        {
            get
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                return _currentLogSettings;
            }
            set
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                _currentLogSettings = value;
            }
        }
        public override double LogInterval
        {
            get
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // Read live from the device on each call rather than from a stored field.
                return _interface.getLogInterval();
            }
            protected set
            {
                _logInterval = value;
            }
        }
        public override bool IsLoggingActive
        {
            get
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // Live device query on each read.
                return _interface.isLoggingActive();
            }
            protected set
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                _isLoggingActive = value;
            }
        }

        /// <summary>
        /// Starts a device survey from the given settings, stores a wrapper for the resulting
        /// session in RunningSurveyLogSession and returns it. Every parameter in the settings must
        /// implement IProxyObjectHolder&lt;ILogParameterProxy&gt;; a parameter of any other kind
        /// raises ArgumentException before the device is asked to start.
        /// </summary>
        public override ISurveyLogSession StartSurvey(LogSettings logSettings)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                _currentLogSettings = logSettings;
                // The session type is translated first so the proxy settings object is created for
                // the matching device session type; each parameter's proxy object is then added to
                // it.
                _currentLogSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeMap.Map.MapKeyToValue(logSettings.LogSessionType));

                foreach (ILogParameter logParameter in logSettings.GetLogParameters())
                {
                    IProxyObjectHolder<ILogParameterProxy> logParameterProxyObjectHolder = logParameter as IProxyObjectHolder<ILogParameterProxy>;
                    if (logParameterProxyObjectHolder != null)
                    {
                        _currentLogSettingsProxy.add(logParameterProxyObjectHolder.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", "logSettings");
                    }
                }


                ISurveyLogSessionProxy surveyLogSessionProxy = _interface.startSurvey(_currentLogSettingsProxy);
                // The wrapper class is chosen from the type reported by the returned session
                // proxy, not from the requested type. For example, a StaticSingleOnController
                // session yields a StaticSingleSurveyLogSession, which then reads its exact type
                // from the proxy.
                switch (surveyLogSessionProxy.getSurveyLogSessionType())
                {
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle: //We want to return a StaticSingleSubclass for both StaticSingle and StaticSingleOnController
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController:
                        RunningSurveyLogSession = new StaticSingleSurveyLogSession(_proxySensor, this, surveyLogSessionProxy);
                        break;
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle:
                        RunningSurveyLogSession = new ScheduledStaticSingleSurveyLogSession(_proxySensor, this, surveyLogSessionProxy);
                        break;
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic: //We want to return a FastStatic sublclass for both FastStatic and FastStaticOnController
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController:
                        RunningSurveyLogSession = new FastStaticSurveyLogSession(_proxySensor, this, surveyLogSessionProxy);
                        break;
                    // Check sessions get the general SurveyLogSession wrapper rather than a
                    // specialised subclass.
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_Check:
                        RunningSurveyLogSession = new SurveyLogSession(_proxySensor, this, surveyLogSessionProxy);
                        break;
                }
                return RunningSurveyLogSession;
            }
        }

        public override void EndSurvey()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // The device is told to end first; if that call throws, the exception propagates
                // and RunningSurveyLogSession keeps its value.
                _interface.endSurvey();
                RunningSurveyLogSession = null;
            }
        }

        /// <summary>
        /// This is an iterator method, so neither the connection check nor the device query runs
        /// until the result is first enumerated, and each new enumeration repeats both.
        /// </summary>
        public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            SurveyLogSessionTypeVector surveyLogSessionTypeVector = _interface.listSupportedSessionTypes();
            foreach (SurveyLogSessionTypeProxy surveyLogSessionTypeProxy in surveyLogSessionTypeVector)
            {
                yield return SurveyLogSessionTypeMap.Map.MapValueToKey(surveyLogSessionTypeProxy);
            }
        }

        public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // Unlike ListSupportedSessionTypes, the connection check and device query run at call
            // time; only the mapping of the returned vector is deferred, inside
            // MapLogParameterTypes.
            var logParameterTypeProxyVector = _interface.listSupportedSurveyLogParameters(SurveyLogSessionTypeMap.Map.MapKeyToValue(surveyLogSessionType));
            return MapLogParameterTypes(logParameterTypeProxyVector);
        }

        /// <summary>
        /// Creates a device-backed parameter wrapper for the requested type. The argument is
        /// matched by its runtime type against each static LogParameterType entry in turn. The
        /// first match asks the device for a new parameter proxy and wraps it. Because the result
        /// is cast with as, a wrapper that is not a TLogParameter comes back as null.
        /// </summary>
        public override TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            if (logParameterType.GetType() == LogParameterType.LogFile.GetType())
                return new LogFileParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogFile)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogAntennaHeight.GetType())
                return new LogAntennaHeightParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogAntennaHeight)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogDuration.GetType())
                return new LogDurationParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogDuration)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogPointCode.GetType())
                return new LogPointCodeParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointCode)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogPointName.GetType())
                return new LogPointNameParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointName)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogInterval.GetType())
                return new LogIntervalParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogInterval)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogStartTime.GetType())
                return new LogStartTimeParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogStartTime)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogFastStaticTime.GetType())
                return new LogFastStaticTimeParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogFastStaticTime)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogDiagnostic.GetType())
                return new LogDiagnosticParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_LogDiagnostic)) as TLogParameter;

            if (logParameterType.GetType() == LogParameterType.LogPPA.GetType())
                return new LogPostProcessingAssessmentParameter(_interface.createLogParameter(LogParameterTypeProxy.LogParameterType_PostProcessingAssessment)) as TLogParameter;

            // Reached only when none of the ten type checks matched.
            return base.CreateLogParameter<TLogParameter>(logParameterType);
        }

        /// <summary>
        /// Lazily maps device parameter types to public ones through LogParameterMap, so the
        /// mapping runs during enumeration. The session classes use this to translate their own
        /// supported-type lists.
        /// </summary>
        internal IEnumerable<LogParameterType> MapLogParameterTypes(IEnumerable<LogParameterTypeProxy> logParameterTypeVector)
        {
            return logParameterTypeVector.Select(logParameterType => LogParameterMap.Map.MapValueToKey(logParameterType));
        }
    }
}
