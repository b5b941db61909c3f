namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Bluetooth socket link, given by its address.
    /// </summary>
    public interface IConnectionParameterBluetoothSocketSettings : IConnectionParameter, IBluetoothSettings
    {
        /// <summary>
        /// Gets or sets the communicator carrying the link.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
