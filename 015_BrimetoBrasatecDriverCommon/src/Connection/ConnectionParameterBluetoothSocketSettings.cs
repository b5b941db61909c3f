namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// General connection for Bluetooth connections through sockets
    /// </summary>
    public class ConnectionParameterBluetoothSocketSettings : BluetoothSettingsBase, IConnectionParameterBluetoothSocketSettings
    {
        /// <summary>
        /// Gets or sets the communicator to use for communication with the sensor
        /// </summary>
        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// Gets the name of the settings
        /// </summary>
        public virtual string Name => "Bluetooth Address";

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // This type tag is fixed no matter which address or communicator is set.
            get { return ConnectionParameterType.BluetoothSocketSettings; }
        }
    }
}
