namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Bluetooth device given by its COM port.
    /// </summary>
    public class BluetoothParameterComPort : IBluetoothParameterComPort
    {
        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        public int Port { get; set; }
    }
}
