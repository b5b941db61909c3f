using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// A sensor a driver creates: connects over the given parameters and hands out feature interfaces.
    /// </summary>
    public interface ISensor : IDisposable
    {
        /// <summary>
        /// Raised when the connection state changes.
        /// </summary>
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Raised when the sensor reports an error outside of a call.
        /// </summary>
        event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        /// <summary>
        /// Gets the connection state.
        /// </summary>
        ConnectionState ConnectionState { get; }

        /// <summary>
        /// Lists the connection types the sensor can use.
        /// </summary>
        IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        /// <summary>
        /// Lists the connection parameter types the sensor accepts for a connection type.
        /// </summary>
        IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <summary>
        /// Creates a connection parameter of the given type.
        /// </summary>
        IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        /// <summary>
        /// Connects with the given settings.
        /// </summary>
        void Connect(ConnectionSettings connectionSettings);

        /// <summary>
        /// Cancels a connect in progress.
        /// </summary>
        void CancelConnect();

        /// <summary>
        /// Disconnects.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Disconnects in the given mode.
        /// </summary>
        void Disconnect(DisconnectMode disconnectMode);

        /// <summary>
        /// Lists the disconnect modes the sensor supports.
        /// </summary>
        IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        /// <summary>
        /// Lists the feature interfaces the sensor supports.
        /// </summary>
        IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        /// <summary>
        /// Gets a feature interface, or null when the sensor does not support it.
        /// </summary>
        T GetInterface<T>() where T : class, IBrasatecInterface;
    }
}
