using Android.Content;

namespace Catalyst
{
    internal partial class ServiceStateManager
    {
        /// <summary>
        /// Back to the state before any connection; uses no member of the sensor.
        /// </summary>
        internal void Reset()
        {
            StartApplicationService();
            IsBound = false;
            LicenseValid = false;
            IsReady = false;
            IsInitialized = false;
            IsConnected = false;
            RequestedPositionRate = null;
        }

        /// <summary>
        /// Waits until the bound service has started the sensor, or has failed to: the ready
        /// event is set by SignalStarted, SetStartResult(false) and a refused licence.
        /// </summary>
        internal void StartService()
        {
            mSensor.InfoLog(Log, "Waiting for the service to start the sensor");
            mSensorReady.WaitOne();
        }

        /// <summary>
        /// Stops the application service; a binding made with AutoCreate brings it back.
        /// </summary>
        internal void StopService()
        {
            mSensor.InfoLog(Log, "Stopping service");
            ApplicationContext.StopService(CreateServiceIntent());
        }

        /// <summary>
        /// The service reset itself after sending the sensor properties.
        /// </summary>
        internal void ResetService()
        {
            NotifyPropertiesReceived();
        }

        /// <summary>
        /// The service told how this client is registered: as an observer another application
        /// holds the sensor; as none the service could not start a session for it.
        /// </summary>
        internal void RemoteApiClientRegistered(bool registeredAsObserver, bool registeredAsNone)
        {
            SensorOccupied = registeredAsObserver;
            StartFailed = registeredAsNone;
            mReceivedBooleanInformation.Set();
        }

        private Intent CreateServiceIntent()
        {
            Intent serviceIntent = new Intent();
            serviceIntent.SetClassName("com.brimeto.bluebottle", "com.brimeto.bluebottle.service.BlueBottleService");
            return serviceIntent;
        }
    }
}
