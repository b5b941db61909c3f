namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Contains setup for the IP connection wifi and ethernet
    /// </summary>
    public class ConnectionParameterIPSettings : IConnectionParameterIPSettings
    {
        /// <summary>
        /// Gets or sets the host to connect with
        /// </summary>
        public virtual string Host { get; set; }

        /// <summary>
        /// Gets or sets the port to connect with
        /// </summary>
        public virtual int Port { get; set; }

        /// <summary>
        /// Gets or sets the communicator to use for communication with the sensor
        /// </summary>
        public virtual ICommunicator Communicator { get; set; }
        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public virtual ConnectionParameterType Type
        {
            // This is virtual so the Wi-Fi subclass can report its own type while sharing Host,
            // Port and Communicator.
            get { return ConnectionParameterType.IPSettings; }
        }
    }
}
