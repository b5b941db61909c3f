namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Identifies a Bluetooth device by its COM port.
    /// </summary>
    public interface IBluetoothParameterComPort : IBluetoothParameter
    {
        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        int Port { get; set; }
    }
}
