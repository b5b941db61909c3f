using System;

namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Event payload for a changed connection state.
    /// </summary>
    public class ConnectionStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        /// <param name="sensor">The sensor whose connection changed, if any.</param>
        /// <param name="connectionState">The new connection state.</param>
        public ConnectionStateChangedEventArgs(ISensor sensor, ConnectionState connectionState)
        {
            Sensor = sensor;
            ConnectionState = connectionState;
        }

        /// <summary>
        /// Gets the sensor whose connection changed, if any.
        /// </summary>
        public ISensor Sensor { get; private set; }

        /// <summary>
        /// Gets the new connection state.
        /// </summary>
        public ConnectionState ConnectionState { get; private set; }
    }
}
