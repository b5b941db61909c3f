namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Bluetooth device given by its address.
    /// </summary>
    public class BluetoothParameterAddress : IBluetoothParameterAddress
    {
        /// <summary>
        /// Gets or sets the device address.
        /// </summary>
        public string Address { get; set; }
    }
}
