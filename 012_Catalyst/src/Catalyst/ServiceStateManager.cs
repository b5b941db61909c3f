/*
 * Coordinates binding to an Android service for the sensor and tracks the connection handshake
 * through flags and manual-reset events. Initialize clears the events and flags, binds with
 * AutoCreate, then calls StartService. SetStartResult, SetLicenseResult and
 * NotifyPropertiesReceived record results and release threads blocked in TryConnect,
 * WaitForProperties or WaitForLicenseCheck. The failure paths in SetStartResult, TryConnect and
 * SetLicenseResult also set mSensorReady, so readiness is signalled even when the start does not
 * succeed. CheckServiceReady folds the flags into a yes/no, and WaitForConnection turns the
 * recorded failure state into a specific exception.
 */
using System;
using System.Threading;
using Android.Content;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Catalyst
{
    /// <summary>
    /// Manages state, settings and connections for the Catalyst Application Service.
    /// </summary>
    internal partial class ServiceStateManager
    {
        private const string Log = "CatalystServiceStateManager";

        private readonly CatalystSensor mSensor;
        private CatalystSensorServiceConnection mServiceConnection;
        internal bool SensorOccupied;
        internal bool StartFailed;
        /// <summary>
        /// Manual-reset events stay signalled once Set until StartApplicationService resets them,
        /// so a thread that starts waiting later still sees an earlier signal.
        /// </summary>
        readonly private ManualResetEvent mSensorReady = new ManualResetEvent(false);
        readonly private ManualResetEvent mReceivedBooleanInformation = new ManualResetEvent(false);
        readonly private ManualResetEvent mReceivedPositionProperties = new ManualResetEvent(false);
        readonly private ManualResetEvent mLicenseStatusReceived = new ManualResetEvent(false);

        public ServiceStateManager(CatalystSensor blueBottleSensor)
        {
            mSensor = blueBottleSensor;
            Reset();
        }

        internal bool CheckServiceReady(bool isStartGnssSuccess)
        {
            mSensor.InfoLog(Log, "Check if  service is bound and properties are received");
            // Ready only when bound, GNSS started, properties arrived in time and IsConnecting is
            // false. WaitForConnection treats IsConnecting as a cancelled attempt, and the log
            // line below leaves it out.
            bool ok = IsBound && isStartGnssSuccess && !PropertiesTimedOut ? !IsConnecting : false;
            mSensor.InfoLog(Log, "Bound:{0} GnssStarted:{1} Properites:{2}", IsBound, isStartGnssSuccess, !PropertiesTimedOut);

            return ok;
        }

        public void SignalStarted()
        {
            mSensorReady.Set();
        }

        /// <summary>
        /// Always throws; the checks run in priority order: cancellation, then timeout, occupied
        /// sensor, start failure, and finally licensing. Reaching the license test means no
        /// specific cause was recorded: a valid license reports a generic connection failure,
        /// otherwise a license error.
        /// </summary>
        internal void WaitForConnection()
        {
            if (IsConnecting)
            {
                mSensor.InfoLog(Log, "Service Connection canceled");
                IsConnecting = false;
                throw new Brimeto.Brasatec.OperationCanceledException("Connection has been canceled");
            }
            if (PropertiesTimedOut)
            {
                mSensor.InfoLog(Log, "Service Connection timed out");
                IsConnecting = false;
                throw new OperationTimeoutException("Connection has been timed out");
            }
            if (SensorOccupied)
            {
                mSensor.InfoLog(Log, "Another application has already connected to Catalyst service");
                throw new SensorOccupiedException("Another application has already connected to Catalyst service");
            }
            if (StartFailed)
            {
                mSensor.InfoLog(Log, "Failed to start service");
                throw new NotConnectedException("Failed to start service");
            }
            if (LicenseValid)
            {
                mSensor.InfoLog(Log, "Service Connection failed");
                throw new NotConnectedException("Connection failed");
            }
            else
            {
                mSensor.InfoLog(Log, "Invalid License detected");
                throw new LicenseException("Invalid License detected");
            }
        }

        /// <summary>
        /// Events and flags are cleared before the bind, so any signal set once binding begins is
        /// kept rather than reset afterwards.
        /// </summary>
        internal void Initialize(Context context, string name, CatalystSensor sensor)
        {
            ApplicationContext = context;
            if (ApplicationContext == null)
                throw new ArgumentException("Application context missing", "connectionSettings");
            ServiceName = name;
            mServiceConnection = new CatalystSensorServiceConnection();
            mServiceConnection.RegisterSensor(sensor);
            StartApplicationService();
            BindService();
            StartService();
        }

        internal void BindService()
        {
            Intent serviceIntent;
            bool ok;
            mSensor.InfoLog(Log, "Binding service");

            serviceIntent = new Intent();
            serviceIntent.SetClassName("com.brimeto.bluebottle", "com.brimeto.bluebottle.service.BlueBottleService");
            // IsBound stays false here until SetStartResult reports success; UnbindService relies
            // on it.
            IsBound = false;

            try
            {
                // A false return and an exception are both reported as DriverException with code
                // -1, treating either as the service not being installed.
                ok = ApplicationContext.BindService(serviceIntent, mServiceConnection, Bind.AutoCreate);
            }
            catch (Exception e)
            {
                mSensor.ErrorLog(Log, e, "Binding service");
                throw new DriverException("Instrument service is not installed: " + e.Message, -1);
            }

            if (!ok)
                throw new DriverException("Instrument service is not installed", -1);
        }

        internal void UnbindService()
        {
            mSensor.InfoLog(Log, "Unbinding service");

            // The guard makes a second call, or a call after a failed start, skip UnbindService.
            if (IsBound)
            {
                IsBound = false;
                ApplicationContext.UnbindService(mServiceConnection);
            }
        }

        private void StartApplicationService()
        {
            mSensorReady.Reset();
            mReceivedBooleanInformation.Reset();
            mLicenseStatusReceived.Reset();
            mReceivedPositionProperties.Reset();
            SensorOccupied = false;
            StartFailed = false;
            IsConnecting = false;
            PropertiesTimedOut = false;
        }

        /// <summary>
        /// A failed start also signals mSensorReady so readiness is not left unsignalled.
        /// </summary>
        internal void SetStartResult(bool success)
        {
            IsBound = success;
            if (!success)
                mSensorReady.Set();
        }

        internal bool TryConnect()
        {
            // Waits at most 3 seconds. On timeout it proceeds with the flags as they stand, which
            // StartApplicationService left false, so it reports success.
            mReceivedBooleanInformation.WaitOne(3000);

            if (SensorOccupied || StartFailed)
                mSensorReady.Set();

            return !SensorOccupied && !StartFailed;
        }

        internal void WaitForProperties()
        {
            mSensor.InfoLog(Log, "Waiting for sensor properties");
            // Records a timeout if properties do not arrive within 25 seconds; CheckServiceReady
            // and WaitForConnection read this flag.
            PropertiesTimedOut = !mReceivedPositionProperties.WaitOne(25000);
        }

        internal void NotifyPropertiesReceived()
        {
            mSensor.InfoLog(Log, "Received for sensor properties");
            mReceivedPositionProperties.Set();
        }

        internal bool WaitForLicenseCheck()
        {
            // Waits with no timeout, so it returns only after SetLicenseResult has run since the
            // event was last reset.
            mLicenseStatusReceived.WaitOne();
            return LicenseValid;
        }

        /// <summary>
        /// Stores the result before setting the event so a thread released from WaitForLicenseCheck
        /// reads the new value.
        /// </summary>
        internal void SetLicenseResult(bool licenseOk)
        {
            LicenseValid = licenseOk;
            mLicenseStatusReceived.Set();

            if (!licenseOk)
                mSensorReady.Set();
        }

        internal bool IsConnecting { get; set; }

        internal bool IsBound { get; set; }

        /// <summary>
        /// StartApplicationService does not clear this, so it keeps the last result passed to
        /// SetLicenseResult.
        /// </summary>
        private bool LicenseValid { get; set; }

        internal bool PropertiesTimedOut { get; set; }

        internal bool IsReady { get; set; }

        internal string ServiceName { get; set; }

        private Context ApplicationContext { get; set; }

        internal bool IsInitialized { get; set; }

        public bool IsConnected { get; set; }

        public PositionRate? RequestedPositionRate { get; set; }
    }
}
