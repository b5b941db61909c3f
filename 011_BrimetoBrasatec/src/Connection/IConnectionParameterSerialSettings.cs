namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Serial port link.
    /// </summary>
    public interface IConnectionParameterSerialSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the device name.
        /// </summary>
        string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the communicator carrying the link.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
