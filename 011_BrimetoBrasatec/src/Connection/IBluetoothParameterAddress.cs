namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Identifies a Bluetooth device by its address.
    /// </summary>
    public interface IBluetoothParameterAddress : IBluetoothParameter
    {
        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        string Address { get; set; }
    }
}
