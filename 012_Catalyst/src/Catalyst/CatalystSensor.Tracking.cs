/*
 * Sends tracking and configuration requests to a remote service as ServiceMethod protocol-buffer
 * messages and keeps matching settings in configurationStore. Query methods build a request, send
 * it through InvokeServiceMethod and fall back to 0 or false when the response or its return field
 * is null. Setter methods send first and then write the value to the store. Several tracking
 * queries read configurationStore alone, ApplyCommand turns short text commands into state
 * changes, and the teardown helpers reset whatever RTK or data-log survey FindInterface returns.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using PositionRate = Brimeto.Brasatec.Interfaces.Gnss.PositionRate;

namespace Catalyst
{
    internal partial class CatalystSensor : SensorBase, ISensor2
    {
        public void CheckLicense()
        {
            // Teardown runs before the error event is raised, so handlers of that event already
            // see ConnectionState as Disconnected and the service unbound.
            ConnectSensor();
            Logger.Error("CatalystSensor", "License has expired.");
            OnErrorOccurred(new SensorErrorEventArgs(this, new LicenseException("License has expired.")));
        }

        /// <summary>
        /// Steps run in order: any RTK survey is reset, the state is marked Disconnected, and only
        /// then is the service unbound.
        /// </summary>
        private void ConnectSensor()
        {
            StopRtkSurvey();
            ConnectionState = ConnectionState.Disconnected;
            UnbindService();
        }

        private void StopRtkSurvey()
        {
            // The cast assumes any IBrasatecRtkSurvey found here is a RtkSurveyController; another
            // implementation would make the cast throw.
            var rtkSurvey = (RtkSurveyController)FindInterface<IBrasatecRtkSurvey>();
            // When no RTK survey interface is registered, FindInterface yields null and nothing is
            // reset.
            if (rtkSurvey != null)
                rtkSurvey.ResetFailedSurvey();
        }

        private void StopDataLog()
        {
            // The cast assumes any IBrasatecDataLogSurvey found here is a GnssSurveyLogger; another
            // implementation would make the cast throw.
            var dataLogSurvey = (GnssSurveyLogger)FindInterface<IBrasatecDataLogSurvey>();
            // The same null rule as the RTK survey applies: with no data-log survey registered,
            // nothing is reset.
            if (dataLogSurvey != null)
                dataLogSurvey.ResetSurvey();
        }

        public void Reset()
        {
            connector.ResetService();
        }

        public double GetServiceExpiry()
        {
            ServiceMethod request = new ServiceMethod();
            var getServiceExpiryTime = new GetServiceExpiryTime();
            request.GetServiceExpiryTime = getServiceExpiryTime;
            var response = InvokeServiceMethod(request, ServiceMethodID.MethodGetServiceExpiryTime);

            // A result of 0 covers a missing response, a missing return value and a reported
            // expiry of zero alike.
            if (response != null)
                if (response.GetServiceExpiryTimeReturnVal != null)
                    return response.GetServiceExpiryTimeReturnVal.TimeToServiceExpiry;

            return 0;
        }

        public void ApplyCommand(string command)
        {
            // Matching is exact and case-sensitive. Any string not listed, including null, reaches
            // the default branch and throws InvalidParameterException.
            switch (command)
            {
                case "reset":
                    // The connector is marked ready before ReleaseSession runs.
                    connector.IsReady = true;
                    ReleaseSession();
                    return;
                case "expired":
                    OnTimeLimitReached(0);
                    break;
                case "usb0":
                    RaiseUsbDisconnected();
                    break;
                case "usb1":
                    RaiseUsbConnectionFailed(); 
                    break;
                case "dl":
                    configurationStore.IsDataLogging = true;
                    break;
                // Commands t0 to t4 set the diagnostics field to one receiver mode each, from
                // Standby through Failed.
                case "t0":
                    diagnostics = ReceiverMode.Standby;
                    break;
                case "t1":
                    diagnostics = ReceiverMode.Acquiring;
                    break;
                case "t2":
                    diagnostics = ReceiverMode.Tracking;
                    break;
                case "t3":
                    diagnostics = ReceiverMode.Paused;
                    break;
                case "t4":
                    diagnostics = ReceiverMode.Failed;
                    break;
                // Commands e1 to e3 choose which wet/dry subscription the store checks.
                case "e1":
                    configurationStore.SubscriptionToCheckWetDryCalculation = WetDrySubscription.TransitionZoneAllowed;
                    break;
                case "e2":
                    configurationStore.SubscriptionToCheckWetDryCalculation = WetDrySubscription.HighLatitude;
                    break;
                case "e3":
                    configurationStore.SubscriptionToCheckWetDryCalculation = WetDrySubscription.WetDryCheckDisabled;
                    break;
                default:
                    throw new InvalidParameterException("Invalid parameter");
            }
        }

        public AntennaProfile State
        {
            // Returns diagnosticsSource, which is a different field from the diagnostics field
            // that ApplyCommand sets.
            get { return diagnosticsSource; }
        }

        public double GetMinElevation()
        {
            ServiceMethod request = new ServiceMethod();
            var getMinElevation = new GetMinElevation();
            request.GetMinElevation = getMinElevation;
            var response = InvokeServiceMethod(request, ServiceMethodID.MethodGetMinElevation);

            if (response != null)
                if (response.GetMinElevationReturnVal != null)
                    return Math.Round(response.GetMinElevationReturnVal.MinElevation, 5);

            return 0;
        }

        public void SetMinElevation(double elevation)
        {
            var setMinElevation = new SetMinElevation();
            setMinElevation.ElevationMask = elevation;
            ServiceMethod request = new ServiceMethod();
            request.SetMinElevation = setMinElevation;
            // The response is ignored, so the store below takes the new mask even if the service
            // did not apply it.
            InvokeServiceMethod(request, ServiceMethodID.MethodSetMinElevation);
            configurationStore.MinElevation = elevation;
        }

        /// <summary>
        /// Enables or disables one satellite by PRN and type on the service only. No cached flag in
        /// configurationStore is changed.
        /// </summary>
        public void SetSatelliteEnabled(int prn, bool isEnabled, SatelliteType satType)
        {
            ServiceMethod request = new ServiceMethod();
            var setSatelliteEnabled = new SetSatelliteEnabled();
            setSatelliteEnabled.BlueBottleSatelliteType = satType;
            setSatelliteEnabled.IsEnabled = isEnabled;
            setSatelliteEnabled.Prn = prn;
            request.SetSatelliteEnabled = setSatelliteEnabled;
            InvokeServiceMethod(request, ServiceMethodID.MethodSetSatelliteEnabled);
        }

        public bool IsGpsTracked()
        {
            // This and the other Is*Tracked methods return cached store flags without contacting
            // the service.
            return configurationStore.EnableGps;
        }

        public bool IsGlonassTracked()
        {
            return configurationStore.EnableGlonass;
        }

        public bool IsBeiDouTracked()
        {
            return configurationStore.EnableBeiDou;
        }

        public bool IsSbasTracked()
        {
            return configurationStore.EnableSbas;
        }

        public bool HasOmnistar()
        {
            return configurationStore.HasOmnistar();
        }

        public bool HasTrackingFlag()
        {
            return configurationStore.HasTrackingFlag();
        }

        public bool IsGalileoTracked()
        {
            return configurationStore.EnableGalileo;
        }

        public bool IsQzssTracked()
        {
            return configurationStore.EnableQzss;
        }

        public bool ApplyTracking(bool trackOmnistar, bool trackGlonass, bool trackBeiDou, ref bool restart)
        {
            // The store decides whether the three flags are accepted and sets restart. A rejection
            // returns false without touching the data.
            if (!configurationStore.SetGlonass(trackOmnistar, trackGlonass, trackBeiDou, ref restart))
            {
                return false;
            }

            // ResetCatalystData runs only when the store reports that no restart is needed.
            if (!restart)
                ResetCatalystData();

            return true;
        }

        /// <summary>
        /// The cached Galileo flag is updated whatever the service answers. SetQzssEnabled follows
        /// the same pattern for QZSS.
        /// </summary>
        public void SetGalileoEnabled(bool enable)
        {
            ServiceMethod request = new ServiceMethod();
            var setSatelliteTypeEnabled = new SetSatelliteTypeEnabled();
            setSatelliteTypeEnabled.BlueBottleSatelliteType = SatelliteType.Galileo;
            setSatelliteTypeEnabled.IsEnabled = enable;
            request.SetSatelliteTypeEnabled = setSatelliteTypeEnabled;
            InvokeServiceMethod(request, ServiceMethodID.MethodSetSatelliteType);
            configurationStore.EnableGalileo = enable;
        }

        public void SetQzssEnabled(bool enable)
        {
            ServiceMethod request = new ServiceMethod();
            var setSatelliteTypeEnabled = new SetSatelliteTypeEnabled();
            setSatelliteTypeEnabled.BlueBottleSatelliteType = SatelliteType.Qzss;
            setSatelliteTypeEnabled.IsEnabled = enable;
            request.SetSatelliteTypeEnabled = setSatelliteTypeEnabled;
            InvokeServiceMethod(request, ServiceMethodID.MethodSetSatelliteType);
            configurationStore.EnableQzss = enable;
        }

        public bool IsRtkMotionSupported()
        {
            // RTK motion switching is not offered. This returns false, and SetRtkMotionState
            // always throws.
            return false;
        }

        public void SetRtkMotionState(bool goStatic)
        {
            throw new InvalidOperationException("Setting the RTK motion state is not supported");
        }

        public double Accuracy
        {
            get { return configurationStore.Accuracy; }
        }

        public string DataPath
        {
            get { return configurationStore.DataPath; }
        }

        public string DataDirectory
        {
            get { return dataDirectory; }
        }

        public void SetReferencePosition(double latitude, double longitude, double correctionAge)
        {
            sessionManager.UpdatePosition(latitude, longitude, correctionAge);
        }

        public bool WaitForPosition(int millisecondsTimeout)
        {
            return sessionManager.WaitForFix(millisecondsTimeout);
        }

        public bool SetPositionRate(PositionRate positionRate)
        {
            // The requested rate is stored on the connector before the call, so it stays there
            // even when the service rejects it or does not answer.
            connector.RequestedPositionRate = positionRate;
            var setPositionRate = new SetPositionRate();
            // For example, Hz10 sends PositionRate 10 and MeasurementRate 10, Hz01 sends 1 and 5,
            // and any unmapped rate sends 5 and 5.
            setPositionRate.PositionRate = MapRateToSeconds(positionRate);
            setPositionRate.MeasurementRate = MapRateToMeasurementInterval(positionRate);
            var request = new ServiceMethod();
            request.SetPositionRate = setPositionRate;
            var response = InvokeServiceMethod(request, ServiceMethodID.MethodSetPosRate);
            if (response != null)
            {
                if (response.SetPositionRateReturnVal != null)
                {
                    // LogInterval follows the measurement rate whenever a return value arrives,
                    // even if IsPositionRateSet is false.
                    if (callback != null)
                    {
                        callback.LogInterval = (uint)setPositionRate.MeasurementRate;
                    }

                    return response.SetPositionRateReturnVal.IsPositionRateSet;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps Hz01, Hz05 and Hz10 to 1, 5 and 10. Every other rate falls back to 5.
        /// </summary>
        private int MapRateToSeconds(PositionRate positionRate)
        {
            switch (positionRate)
            {
                case PositionRate.Hz01: return 1;
                case PositionRate.Hz05: return 5;
                case PositionRate.Hz10: return 10;
                default: return 5;
            }
        }

        private int MapRateToMeasurementInterval(PositionRate positionRate)
        {
            // Only Hz10 gives 10, and every other rate, Hz01 included, gives 5.
            switch (positionRate)
            {
                case PositionRate.Hz10:
                    return 10;
                default:
                    return 5;
            }
        }

        private bool HasNavigationSolution()
        {
            // Answered by configurationStore alone, with no service call.
            return configurationStore.HasNavigationSolution();
        }
    }
}
