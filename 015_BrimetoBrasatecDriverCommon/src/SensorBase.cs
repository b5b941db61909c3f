using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Base of the sensors: keeps the connection state and raises its events, logs through the
    /// sensor's logger, and leaves connecting and the feature interfaces to the driver.
    /// </summary>
    public abstract class SensorBase : ISensor
    {
        private ConnectionState _connectionState = ConnectionState.Disconnected;

        /// <inheritdoc/>
        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <inheritdoc/>
        public event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        /// <summary>
        /// Gets the connection state; setting a new state raises ConnectionStateChanged.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            protected set
            {
                if (_connectionState == value)
                    return;
                _connectionState = value;
                ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(this, value));
            }
        }

        /// <summary>
        /// Gets the sensor logger; none by default.
        /// </summary>
        protected virtual Logger Logger => null;

        /// <summary>
        /// The driver that created this sensor.
        /// </summary>
        public DriverBase Driver { get; set; }

        /// <inheritdoc/>
        public abstract IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        /// <inheritdoc/>
        public abstract IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <inheritdoc/>
        public abstract IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        /// <inheritdoc/>
        public abstract void Connect(ConnectionSettings connectionSettings);

        /// <inheritdoc/>
        public abstract void CancelConnect();

        /// <inheritdoc/>
        public abstract void Disconnect();

        /// <inheritdoc/>
        public abstract void Disconnect(DisconnectMode disconnectMode);

        /// <inheritdoc/>
        public abstract IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        /// <inheritdoc/>
        public abstract IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        /// <inheritdoc/>
        public abstract T GetInterface<T>() where T : class, IBrasatecInterface;

        /// <summary>
        /// Checks whether the sensor lists the feature interface <typeparamref name="T"/> as supported.
        /// </summary>
        public bool IsSupported<T>() where T : class, IBrasatecInterface
        {
            return ListSupportedInterfaceTypes().OfType<InterfaceType<T>>().Any();
        }

        /// <summary>
        /// Raises ErrorOccurred.
        /// </summary>
        protected void OnErrorOccurred(SensorErrorEventArgs e)
        {
            ErrorOccurred?.Invoke(this, e);
        }

        /// <summary>Logs a debug entry.</summary>
        public void DebugLog(string tag, string format, params object[] args)
        {
            Logger?.Debug(tag, format, args);
        }

        /// <summary>Logs an info entry.</summary>
        public void InfoLog(string tag, string format, params object[] args)
        {
            Logger?.Info(tag, format, args);
        }

        /// <summary>Logs a warning.</summary>
        public void WarnLog(string tag, string format, params object[] args)
        {
            Logger?.Warn(tag, format, args);
        }

        /// <summary>Logs an error.</summary>
        public void ErrorLog(string tag, string format, params object[] args)
        {
            Logger?.Error(tag, format, args);
        }

        /// <summary>Logs an error with its exception.</summary>
        public void ErrorLog(string tag, Exception exception, string format, params object[] args)
        {
            Logger?.Error(tag, exception, format, args);
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the sensor's resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
