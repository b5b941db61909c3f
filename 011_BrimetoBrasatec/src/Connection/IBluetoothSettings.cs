namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Bluetooth settings of a link.
    /// </summary>
    public interface IBluetoothSettings
    {
        /// <summary>
        /// Creates a device parameter from an address.
        /// </summary>
        IBluetoothParameterAddress CreateBluetoothParameter(string address);

        /// <summary>
        /// Creates a device parameter from a COM port.
        /// </summary>
        IBluetoothParameterComPort CreateBluetoothParameter(int port);

        /// <summary>
        /// Gets or sets the device parameter.
        /// </summary>
        IBluetoothParameter BluetoothParameter { get; set; }
    }
}
