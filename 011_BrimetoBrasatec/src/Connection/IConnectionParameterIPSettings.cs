namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// IP link given by host and port.
    /// </summary>
    public interface IConnectionParameterIPSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        string Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the communicator carrying the link.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
