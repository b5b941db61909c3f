/*
 * Hands out GNSS feature interfaces for a connected sensor, creating each feature wrapper on its
 * first request and caching it. GetInterface<T> first rejects calls while the sensor is not
 * connected and returns default for types that IsSupported<T> rejects. Under a lock on the shared
 * _interfaceDictionary, it then either defers cached types to the base class or builds the wrapper
 * matching T from this sensor plus the interface proxy fetched from _sensorProxy. Types it does
 * not recognise fall through to the base implementation after the lock is released.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.OptionCode;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using IBrasatecCalibration = Brimeto.Brasatec.Interfaces.Calibration.IBrasatecCalibration;
using IBrasatecCorrectionValues = Brimeto.Brasatec.Interfaces.Corrections.IBrasatecCorrectionValues;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// Extends ProxySensor, whose _sensorProxy, _interfaceDictionary, IsSupported and GetInterface
    /// this class uses; every feature wrapper built here receives this sensor as its first
    /// constructor argument.
    /// </summary>
    public class ProxyGnssSensor : ProxySensor
    {
        /// <summary>
        /// Supplies InterfaceTypeMap.Map to the base constructor; no GNSS-specific state is set up
        /// here, so GetInterface creates the feature objects lazily.
        /// </summary>
        public ProxyGnssSensor(IDriverProxy driverProxy) : base(driverProxy, InterfaceTypeMap.Map)
        {
        }

        /// <summary>
        /// Example: the first GetInterface&lt;IBrasatecAntenna&gt;() on a connected sensor misses
        /// the cache, builds a BrasatecAntenna from the AntennaInterface proxy, stores it under
        /// typeof(IBrasatecAntenna) and returns it; a second call finds that key and returns
        /// through base.GetInterface&lt;T&gt;(). Matching uses exact Type equality, so the order of
        /// the checks below does not change the result.
        /// </summary>
        public override T GetInterface<T>()
        {
            // The connection check comes before IsSupported, so an unconnected sensor throws even
            // for unsupported types instead of returning default.
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Unsupported types yield default(T), which is null for the interface types handled
            // here, and no wrapper is created or cached.
            if (!IsSupported<T>())
            {
                return default(T);
            }

            // Locking the dictionary keeps the lookup and the Add together: without it, two
            // threads could both miss the cache and both build a wrapper, and the second
            // Dictionary.Add would throw an ArgumentException for the duplicate key.
            lock (_interfaceDictionary)
            {
                // Cached types are served by the base class, so the branches below only run for
                // types not yet stored.
                if (_interfaceDictionary.ContainsKey(typeof (T)))
                {
                    return base.GetInterface<T>();
                }
                if (typeof (T) == typeof (IBrasatecSensorProperties))
                {
                    // Each branch follows the same pattern: construct the wrapper, Add it under
                    // the requested type, then return it through (T)(object), because a concrete
                    // class cannot be cast straight to an unconstrained generic T. Add runs after
                    // construction, so a constructor that throws leaves nothing cached and a later
                    // call tries again.
                    var sensorProperties = new Features.SensorProperties.BrasatecSensorProperties(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SensorPropertiesInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecSensorProperties), sensorProperties);
                    return (T)(object)sensorProperties;
                }

                if (typeof (T) == typeof (IBrasatecPositioning))
                {
                    var positioning = new Features.Positioning.BrasatecPositioning(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.PositioningInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecPositioning), positioning);
                    return (T)(object)positioning;
                }

                if (typeof (T) == typeof (IBrasatecSatellites))
                {
                    var satellites = new Features.Satellites.BrasatecSatellites(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SatellitesInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecSatellites), satellites);
                    return (T)(object)satellites;
                }
                // Every key added in this method is the exact type tested in its branch, here
                // IBrasatecDataLogSurvey, and that is what lets the ContainsKey check above find
                // the wrapper on the next call.
                if (typeof (T) == typeof (IBrasatecDataLogSurvey))
                {
                    var dataLog = new Features.DataLog.BrasatecDataLogSurvey(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.DataLogInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecDataLogSurvey), dataLog);
                    return (T)(object)dataLog;
                }
                if (typeof(T) == typeof (IBrasatecReceiverFiles))
                {
                    var receiverFiles = new Features.Files.BrasatecReceiverFiles(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.ReceiverFilesInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecReceiverFiles), receiverFiles);
                    return (T)(object)receiverFiles;
                }
                if (typeof(T) == typeof(IBrasatecRtkSurvey))
                {
                    var rtkSurvey = new Features.Rtk.BrasatecRtkSurvey(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RtkSurveyInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecRtkSurvey), rtkSurvey);
                    return (T)(object)rtkSurvey;
                }
                if (typeof (T) == typeof (IBrasatecAntenna))
                {
                    var antenna = new Features.Antenna.BrasatecAntenna(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.AntennaInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecAntenna), antenna);
                    return (T) (object) antenna;
                }
                if (typeof (T) == typeof (IBrasatecElectronicBubble))
                {
                    var electronicBubble = new Features.ElectronicBubble.BrasatecElectronicBubble(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.ElectronicBubbleInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecElectronicBubble), electronicBubble);
                    return (T) (object) electronicBubble;
                }
                // Both the dictionary key and the requested type are the Beta interface, so a
                // caller must ask for IBrasatecRtxQuickStartBeta to reach this wrapper.
                if (typeof (T) == typeof (IBrasatecRtxQuickStartBeta))
                {
                    var rtxQuickStart = new Features.RtxQuickStart.BrasatecRtxQuickStart(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RtxQuickStartInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecRtxQuickStartBeta), rtxQuickStart);
                    return (T) (object) rtxQuickStart;
                }
                // This wrapper lives in the Positioning feature namespace but is cached separately
                // under IBrasatecTiltedMeasurementBeta. Requesting IBrasatecPositioning does not create it.
                if (typeof (T) == typeof (IBrasatecTiltedMeasurementBeta))
                {
                    var tiltedMeasurement = new Features.Positioning.BrasatecTiltedMeasurement(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.TiltedMeasurementInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecTiltedMeasurementBeta), tiltedMeasurement);
                    return (T) (object) tiltedMeasurement;
                }
                // Like the other Beta entries, this branch matches only a request for
                // IBrasatecNmeaOutputBeta itself.
                if (typeof(T) == typeof(IBrasatecNmeaOutputBeta))
                {
                    var nmeaOutputInterface = new Features.NMEA.BrasatecNmeaOutput(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.NmeaOutputInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecNmeaOutputBeta), nmeaOutputInterface);
                    return (T)(object)nmeaOutputInterface;
                }
                if (typeof (T) == typeof (IBrasatecOptionCode))
                {
                    var optionCode = new Features.OptionCode.BrasatecOptionCode(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.OptionCodesInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecOptionCode), optionCode);
                    return (T)(object)optionCode;
                }

                if (typeof (T) == typeof (IBrasatecRtkInitialization))
                {
                    var rtkInitialisation = new Features.RtkInitialization.BrasatecRtkInitialization(this, 
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RtkInitializationInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecRtkInitialization), rtkInitialisation);
                    return (T) (object) rtkInitialisation;
                }

                // BrasatecSubscriptions checks the connection state again in its own constructor
                // and throws NotConnectedException if the sensor is no longer Connected; in that
                // case the Add below is skipped and nothing is cached.
                if (typeof (T) == typeof (IBrasatecSubscriptions))
                {
                    var subscription = new Features.Subscriptions.BrasatecSubscriptions(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SubscriptionsInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecSubscriptions), subscription);
                    return (T) (object) subscription;
                }

                if (typeof (T) == typeof (IBrasatecSessionInfo))
                {
                    var sessionInfo = new Features.SessionInfo.BrasatecSessionInfo(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.SessionInfoInterface));
                    _interfaceDictionary.Add(typeof (IBrasatecSessionInfo), sessionInfo);
                    return (T) (object) sessionInfo;
                }

                if (typeof (T) == typeof (IBrasatecRadioConfigurationGnss))
                {
                    var radioConfigurationGnss = new Features.RadioConfigurationGnss.BrasatecRadioConfigurationGnss(this, 
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.RadioConfigurationGnssInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecRadioConfigurationGnss), radioConfigurationGnss);
                    return (T)(object)radioConfigurationGnss;
                }

                if (typeof (T) == typeof (IBrasatecInertialNavigation))
                {
                    var inertialNavigation = new Features.InertialNavigation.BrasatecInertialNavigation(this, 
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.InertialNavigationInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecInertialNavigation), inertialNavigation);
                    return (T)(object)inertialNavigation;
                }

                // IBrasatecCalibration and IBrasatecCorrectionValues come from the alias directives at the
                // top of the file, not from the Gnss namespaces.
                if (typeof (T) == typeof (IBrasatecCalibration))
                {
                    var calibration = new Features.Calibration.BrasatecCalibration(this, 
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.CalibrationInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecCalibration), calibration);
                    return (T)(object)calibration;
                }

                if (typeof (T) == typeof (IBrasatecCorrectionValues))
                {
                    var correctionValues = new Features.CorrectionValues.BrasatecCorrectionValues(this,
                        _sensorProxy.getInterface(BrasatecInterfaceTypeProxy.CorrectionValuesInterface));
                    _interfaceDictionary.Add(typeof(IBrasatecCorrectionValues), correctionValues);
                    return (T)(object)correctionValues;
                }
                
            }

            // Reached for connected, supported types that none of the branches above build; this
            // call is made outside the lock.
            return base.GetInterface<T>();
        }

    }
}
