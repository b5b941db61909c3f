/*
 * Implements a GNSS sensor whose receiver is reached through an Android service, handling
 * connection, disconnection and lazy creation of feature interfaces. Connect checks the settings
 * and, in simulated mode, the simulator file, then sets the state to Connecting and hands the
 * service context and package name to the connection manager. The caller blocks in
 * WaitForConnection unless the state is already Connected. Interface providers are created on
 * first request and cached per type under a lock on that cache, and the cache is emptied on each
 * Connect and on Dispose. Connect and Disconnect are serialized on syncRoot. CancelConnect only
 * sets the manager's IsConnecting flag, which ResolveDataSource and StopSession then read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Com.Brimeto.Bluebottle.Remoteapi;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverCommon.Connection;
using Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using ConnectionParameterAndroidServiceSettings = Brimeto.Brasatec.DriverCommon.Connection.ConnectionParameterAndroidServiceSettings;
using ConnectionState = Brimeto.Brasatec.Connection.ConnectionState;
using DisconnectMode = Brimeto.Brasatec.DisconnectMode;
using IConnectionParameter = Brimeto.Brasatec.Connection.IConnectionParameter;
using IConnectionParameterAndroidServiceSettings = Brimeto.Brasatec.Connection.IConnectionParameterAndroidServiceSettings;
using IBrasatecInterface = Brimeto.Brasatec.IBrasatecInterface;
using Logger = Brimeto.Brasatec.DriverCommon.Logger;

namespace Catalyst
{
    /// <summary>
    /// Catalyst sensor class
    /// </summary>
    internal partial class CatalystSensor : SensorBase, ISensor2
    {
        private const string SensorName = "CatalystSensor";

        /// <summary>
        /// Sensor logger
        /// </summary>
        private readonly Logger logger;

        /// <summary>
        /// The sensor logger
        /// </summary>
        protected override Logger? Logger => logger;

        /// <summary>
        /// Dictionary of sensor interfaces where the key is the IBrasatecInterface type and the value is the interface.
        /// </summary>
        private readonly Dictionary<Type, IBrasatecInterface> interfaces = new Dictionary<Type, IBrasatecInterface>();

        /// <summary>
        /// Callback handler.
        /// </summary>
        private CatalystCallbackHandler? callback;

        /// <summary>
        /// Blue bottle service reference.
        /// </summary>
        private IBlueBottleService? blueBottleService;

        /// <summary>
        /// Basic configuration sensor driver parameters.
        /// </summary>
        private BasicConfigurationParameter basicConfig;

        /// <summary>
        /// Receiver mode.
        /// </summary>
        private ReceiverMode diagnostics;

        /// <summary>
        /// Current measurement level.
        /// </summary>
        private MeasurementLevel currentSettings;

        /// <summary>
        /// Driver reference.
        /// </summary>
        private readonly CatalystDriver driver;

        /// <summary>
        /// Manager that handles the connection to the service.
        /// </summary>
        private readonly ServiceStateManager connector;

        /// <summary>
        /// Configuration store.
        /// </summary>
        private readonly ConfigurationStore configurationStore;

        /// <summary>
        /// Position fix monitor.
        /// </summary>
        private readonly PositionFixMonitor sessionManager;

        /// <summary>
        /// Reference frame information.
        /// </summary>
        private readonly ReferenceFrameInfo registrationHandler;

        /// <summary>
        /// Sensor diagnostic settings reference.
        /// </summary>
        private ConnectionParameterDiagnosticSettings? diagnosticSettings;

        /// <summary>
        /// Whether a cancel was requested.
        /// </summary>
        private bool cancelRequested;

        /// <summary>
        /// Default Catalyst base directory path.
        /// </summary>
        private readonly string dataDirectory;

        /// <summary>
        /// Sensor connection lock object. While a connection is in progress this sensor is locked and do not allow other
        /// connection requests.
        /// </summary>
        private readonly Object syncRoot;

        /// <summary>
        /// Antenna profile.
        /// </summary>
        private readonly AntennaProfile diagnosticsSource;

        /// <summary>
        /// Current measurement level.
        /// </summary>
        public MeasurementLevel CurrentSurvey
        {
            get
            {
                return currentSettings;
            }
        }

	    /// <summary>
	    /// Construct the sensor.
	    /// </summary>
	    /// <param name="driver">Catalyst driver</param>
	    public CatalystSensor(CatalystDriver driver)
	    {
            configurationStore = new ConfigurationStore();
            sessionManager = new PositionFixMonitor();
            // The data directory is resolved once here, so it does not change for the life of the
            // sensor.
            dataDirectory = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Catalyst");
            syncRoot = new object();
            diagnosticsSource = new AntennaProfile();
            connector = new ServiceStateManager(this);

			this.driver = driver;
			// Sets the inherited Driver property as well as the private field, so base-class code
			// sees the same driver.
			Driver = driver;
            // The connection manager is reset and the fix monitor initialized before
            // registrationHandler is built from this sensor.
            connector.Reset();
            sessionManager.Initialize();
            registrationHandler = new ReferenceFrameInfo(this);
            logger = new Logger("Catalyst");

            // Only a V2 license raises file-change notifications. Dispose removes this handler,
            // and until then the license keeps a reference to the sensor.
            if (this.driver.License is IApplicationLicenseV2 licenseV2)
            {
                licenseV2.LicenseFileChangedNotification += OnLicenseFileChanged;
            }
        }

        /// <inheritdoc />
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            // Returns the same two parameter types whatever connectionType is passed. These are
            // the only two that CreateConnectionParameter accepts.
            return new[]
            {
                Brimeto.Brasatec.Connection.ConnectionParameterType.AndroidServiceSettings,
                Brimeto.Brasatec.Connection.ConnectionParameterType.DiagnosticSettings
            };
        }

        /// <inheritdoc />
        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            // No disconnect modes are advertised. Disconnect(DisconnectMode) ignores its argument
            // anyway.
            return new DisconnectMode[0];
        }

        /// <inheritdoc />
        public override T? GetInterface<T>() where T : class
        {
            // The do/while(false) body runs exactly once. EnsureConnected throws
            // NotConnectedException unless the state is Connected, so interfaces can only be
            // obtained while connected.
            do
            {
                this.EnsureConnected();

                if (!IsSupported<T>())
                {
                    return null;
                }
            }
            while (false);

            // CreateInterface can still return null for a type that passes IsSupported but has no
            // branch there.
            return CreateInterface<T>();
        }

        /// <summary>
        /// Gets sensor interface.
        /// </summary>
        /// <typeparam name="T">Interface type</typeparam>
        /// <returns>Interface or <see langword = "null" /> if the interface is not supported.</returns>
        internal T? FindInterface<T>() where T : class, IBrasatecInterface
        {
            // It is supported so try to provide it.
            bool supportsInterface = InterfaceTypes(false).OfType<InterfaceType<T>>().Any();
            // Unlike GetInterface, this makes no connection check. It tests support against the
            // fixed list from InterfaceTypes instead. For example,
            // FindInterface<IBrasatecAntenna>() finds InterfaceType<IBrasatecAntenna> in that list
            // and goes on to CreateInterface, while an unlisted type breaks out and returns null.
            do
            {
                if (!supportsInterface)
                {
                    break;
                }
                else
                {
                    return CreateInterface<T>();
                }
            }
            while (false);

            return default;
        }

        /// <summary>
        /// Gets a sensor interface.
        /// </summary>
        /// <typeparam name="T">Interface type</typeparam>
        /// <returns>Interface or <see langword="null"/> if the interface is not supported.</returns>
        private T? CreateInterface<T>() where T : class, IBrasatecInterface
        {
            T? sensorInterface;

            // Holding the lock across both the lookup and the Add means two threads asking for the
            // same type get one shared provider, and Add never meets a duplicate key.
            lock (interfaces)
            {
                // A provider created earlier is returned as is until Connect or Dispose clears the
                // cache.
                if (interfaces.ContainsKey(typeof(T)))
                {
                    // If the sensor interface has already been instantiated, just return that object.
                    sensorInterface = (T?)interfaces[typeof(T)];
                    return sensorInterface;
                }

                if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.SensorProperties.IBrasatecSensorProperties))
                {
                    var sensorProperties = new SensorPropertyProvider(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.SensorProperties.IBrasatecSensorProperties), sensorProperties);

                    // The intermediate cast to IBrasatecInterface is what lets the compiler
                    // convert a concrete provider class to the type parameter T.
                    sensorInterface = (T)(IBrasatecInterface)sensorProperties;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.Antenna.IBrasatecAntenna))
                {
                    var sensorAntenna = new AntennaProvider(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.Antenna.IBrasatecAntenna), sensorAntenna);

                    sensorInterface = (T)(IBrasatecInterface)sensorAntenna;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.Positioning.IBrasatecPositioning))
                {
                    var positioning = new SensorPositioning(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.Positioning.IBrasatecPositioning), positioning);

                    sensorInterface = (T)(IBrasatecInterface)positioning;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.Satellites.IBrasatecSatellites))
                {
                    var sensorSatellites= new SatellitesDriver(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.Satellites.IBrasatecSatellites), sensorSatellites);

                    sensorInterface = (T)(IBrasatecInterface)sensorSatellites;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.Rtk.IBrasatecRtkSurvey))
                {
                    var sensorRtkSurvey = new RtkSurveyController(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.Rtk.IBrasatecRtkSurvey), sensorRtkSurvey);

                    sensorInterface = (T)(IBrasatecInterface)sensorRtkSurvey;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization.IBrasatecRtkInitialization))
                {
                    var sensorRtkInitialization = new RtkSensorInitializer(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization.IBrasatecRtkInitialization), sensorRtkInitialization);

                    sensorInterface = (T)(IBrasatecInterface)sensorRtkInitialization;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.DataLog.IBrasatecDataLogSurvey))
                {
                    var sensorRtkLogging = new GnssSurveyLogger(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.DataLog.IBrasatecDataLogSurvey), sensorRtkLogging);

                    sensorInterface = (T)(IBrasatecInterface)sensorRtkLogging;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(Brimeto.Brasatec.Interfaces.Gnss.IBrasatecOptionCode))
                {
                    var optionCode = new OptionCode(this);
                    interfaces.Add(typeof(Brimeto.Brasatec.Interfaces.Gnss.IBrasatecOptionCode), optionCode);

                    sensorInterface = (T)(IBrasatecInterface)optionCode;
                    return sensorInterface;
                }
                else if (typeof(T) == typeof(IBrasatecReceiverFiles))
                {
                    var receiverFiles = new ReceiverFileManager(this);
                    interfaces.Add(typeof(IBrasatecReceiverFiles), receiverFiles);

                    sensorInterface = (T)(IBrasatecInterface)receiverFiles;
                    return sensorInterface;
                }
            }

            // A type without a branch above gets null and nothing is cached for it.
            return default;
        }

        /// <inheritdoc/>
        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            return InterfaceTypes(true);
        }

        /// <summary>
        /// Check sensor support for interface
        /// </summary>
        /// <param name="throwSensorErrors">Flag to indicate whether sensor errors should be thrown by this function</param>
        /// <returns>A list of supported interfaces</returns>
        private IEnumerable<InterfaceType> InterfaceTypes(bool throwSensorErrors)
        {
            // The list is fixed at nine entries, matching the nine branches in CreateInterface. A
            // new interface must be added in both places or FindInterface and CreateInterface will
            // disagree.
            var supportedInterfaceTypes = new List<InterfaceType>();

            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.SensorProperties.IBrasatecSensorProperties>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.Antenna.IBrasatecAntenna>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.Positioning.IBrasatecPositioning>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.Satellites.IBrasatecSatellites>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IBrasatecRtkSurvey>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization.IBrasatecRtkInitialization>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.DataLog.IBrasatecDataLogSurvey>());
            supportedInterfaceTypes.Add(new InterfaceType<Brimeto.Brasatec.Interfaces.Gnss.IBrasatecOptionCode>());
            supportedInterfaceTypes.Add(new InterfaceType<IBrasatecReceiverFiles>());

            return supportedInterfaceTypes;
        }

        /// <summary>
        /// Check that the sensor is connected.
        /// </summary>
        /// <exception cref="NotConnectedException">If not connected</exception>
        internal void EnsureConnected()
        {
            // Connecting, Disconnecting and DataTransferError all count as not connected here.
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }

        /// <summary>
        /// Release managed resources.
        /// </summary>
        /// <param name="disposing">Whether they need to be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only on an explicit dispose. The handler is removed from the same V2
            // license that the constructor subscribed to.
            if (disposing)
            {

                if (driver.License is IApplicationLicenseV2 licenseV2)
                {
                    licenseV2.LicenseFileChangedNotification -= OnLicenseFileChanged;
                }

                // Clearing under the lock keeps this from racing a CreateInterface call that is
                // adding an entry.
                lock (interfaces)
                {
                    interfaces.Clear();
                }
            }
        }

        /// <inheritdoc/>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            // Only Bluetooth is listed, although Connect itself requires Android service settings.
            return new ConnectionType[] { ConnectionType.Bluetooth };
        }

        /// <inheritdoc/>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            if (connectionParameterType == ConnectionParameterType.AndroidServiceSettings)
            {
                return new ConnectionParameterAndroidServiceSettings();
            }
            else if (connectionParameterType == ConnectionParameterType.DiagnosticSettings)
            {
                return new ConnectionParameterDiagnosticSettings();
            }
            else
            {
                // Any type other than the two listed by ListSupportedConnectionParameterTypes is
                // rejected.
                throw new ArgumentException("Unsupported connection parameter type.", nameof(connectionParameterType));
            }
        }

        /// <inheritdoc/>
        public override void Connect(Brimeto.Brasatec.Connection.ConnectionSettings connectionSettings)
        {
            lock (syncRoot)
            {
                // Configuration and license are applied before the state checks, so they run even
                // when the call is about to throw.
                configurationStore.Load();

                this.ApplyLicense();

                if (ConnectionState == ConnectionState.Connected)
                {
                    // A second Connect is refused with NotConnectedException, even though the
                    // sensor is connected.
                    throw new NotConnectedException("Already connected");
                }

                if (ConnectionState == ConnectionState.Connecting)
                {
                    throw new NotConnectedException("Already connecting");
                }

                lock (interfaces)
                {
                    // Providers from a previous session are dropped so that each connection builds
                    // fresh ones.
                    interfaces.Clear();
                }

                this.State.Reset();

                // A new default configuration per attempt means a Connect without diagnostic
                // settings is never in simulated mode.
                basicConfig = new BasicConfigurationParameter();

                if (!connectionSettings.ConnectionParameters.Any())
                {
                    throw new ArgumentException("Missing connection parameters.", nameof(connectionSettings));
                }

                // Several service parameters may be passed, but only the first is used at the
                // Initialize call.
                var androidServiceConnection = connectionSettings.ConnectionParameters.OfType<IConnectionParameterAndroidServiceSettings>().ToArray();

                if (!androidServiceConnection.Any())
                {
                    throw new ArgumentException("Unsupported connection parameters.", nameof(connectionSettings));
                }

                // SingleOrDefault gives null when no diagnostic settings are present and throws if
                // more than one is supplied.
                diagnosticSettings = connectionSettings.ConnectionParameters
                    .OfType<ConnectionParameterDiagnosticSettings>()
                    .SingleOrDefault();

                if (diagnosticSettings != null)
                {
                    // Copies the stored class named "Catalyst.BasicConfigurationParameter" into
                    // basicConfig, which decides simulated mode and the simulator file.
                    diagnosticSettings.GetClass(basicConfig, "Catalyst.BasicConfigurationParameter");

                    if (basicConfig.IsSimulatedMode)
                    {
                        // In simulated mode the file must be named and must exist on disk, or the
                        // connect fails before any state change.
                        if (string.IsNullOrEmpty(basicConfig.SimulatorFile))
                        {
                            throw new ArgumentException("Filename empty");
                        }

                        if (!new FileInfo(basicConfig.SimulatorFile).Exists)
                        {
                            throw new ArgumentException("Invalid filename");
                        }
                    }
                }

                this.cancelRequested = false;

                // Events on the fix monitor are reset before the state moves to Connecting.
                sessionManager.ResetEvents();

                // Connecting is set before Initialize so that CancelConnect, which requires this
                // state, can act during the attempt, while EnsureConnected still rejects interface
                // requests.
                this.ConnectionState = ConnectionState.Connecting;

                try
                {
                    this.connector.Initialize((Context)androidServiceConnection[0].Context, androidServiceConnection[0].PackageName, this);
                }
                catch (Exception ex)
                {
                    // A failed Initialize puts the state back to Disconnected so that a later
                    // Connect is not refused as "Already connecting".
                    this.ConnectionState = ConnectionState.Disconnected;
                    throw ex;
                }

                // If Initialize did not already reach Connected, the service is unbound and the
                // call then blocks in WaitForConnection while still holding syncRoot, so
                // Disconnect waits until Connect returns.
                if (this.ConnectionState != ConnectionState.Connected)
                {
                    this.UnbindService();

                    this.connector.WaitForConnection();
                }
            }
        }

        /// <summary>
        /// Starts the data source from the simulator file or from the receiver.
        /// </summary>
        /// <returns>Whether the data source was started.</returns>
        private bool ResolveDataSource()
        {
            // A set IsConnecting flag means a cancel was requested, so no data source is started.
            if (connector.IsConnecting)
            {
                return false;
            }

            // The simulator file was checked in Connect. Otherwise the receiver is configured and
            // started through ConfigureAndStart.
            if (basicConfig.IsSimulatedMode)
            {
                return StartFromFile(basicConfig.SimulatorFile);
            }

            return ConfigureAndStart();
        }


        /// <inheritdoc />
        public override void CancelConnect() 
        {
            // IsConnecting already set means a cancel is pending, so a second cancel is refused.
            if (connector.IsConnecting)
            {
                throw new OperationNotSupportedException("Already canceling");
            }

            // Cancel is valid only during Connecting. Once connected, Disconnect must be used.
            if (ConnectionState != ConnectionState.Connecting)
            {
                throw new OperationNotSupportedException("Not connecting.");
            }

            // Only a flag is set here. This method does not take syncRoot, so it can run while
            // Connect is blocked waiting, and StopSession or ResolveDataSource act on the flag.
            connector.IsConnecting = true;
        }

        /// <inheritdoc />
        public override void Disconnect()
        {
            lock (syncRoot)
            {
                // Only Connected and DataTransferError can be disconnected. A sensor that is still
                // Connecting falls to "Not connected" and must use CancelConnect instead.
                if (ConnectionState == ConnectionState.Connected || ConnectionState == ConnectionState.DataTransferError)
                {
                    ConnectionState = ConnectionState.Disconnecting;
                }
                else if (ConnectionState == ConnectionState.Disconnecting)
                {
                    throw new OperationNotSupportedException("Already disconnecting");
                }
                else
                {
                    throw new OperationNotSupportedException("Not connected");
                }

                // While unbinding, the state reads Disconnecting, and a concurrent Disconnect on
                // another thread first waits on syncRoot.
                this.UnbindService();

                ConnectionState = ConnectionState.Disconnected;
            }
        }

        /// <inheritdoc />
        public override void Disconnect(DisconnectMode disconnectMode)
        {
            // The mode is ignored, and this behaves exactly like Disconnect().
            this.Disconnect();
        }

        /// <summary>
        /// Stops the session while a connection attempt is in progress.
        /// </summary>
        /// <returns>Whether the session was stopped.</returns>
        private bool StopSession()
        {
            // Acts only when CancelConnect has set the flag. Otherwise it returns false and
            // changes nothing.
            if (!connector.IsConnecting)
            {
                return false;
            }

            this.UnbindService();

            // The state is Disconnected before the connector is signalled, so anything triggered
            // by the signal already sees the cancelled state.
            ConnectionState = ConnectionState.Disconnected;

            connector.SignalStarted();

            return true;
        }

        /// <summary>
        /// Once we setup the layers of communication/connection, register the client.
        /// </summary>
        /// <param name="registrationStatus">The registration status.</param>
        public void OnRegistrationChanged(RegistrationStatus registrationStatus)
        {
            // The status becomes two flags. RegisteredAsObserverOfService gives (true, false),
            // RegisteredAsNone gives (false, true), and any other status gives (false, false).
            connector.RemoteApiClientRegistered(registrationStatus == RegistrationStatus.RegisteredAsObserverOfService,
                                          registrationStatus == RegistrationStatus.RegisteredAsNone);
        }
    }
}
