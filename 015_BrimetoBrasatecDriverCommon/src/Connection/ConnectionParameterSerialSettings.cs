namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection parameter to be used for Serial communications.
    /// </summary>
    public class ConnectionParameterSerialSettings : IConnectionParameterSerialSettings
    {
        /// <summary>
        /// Gets or sets the com port number to use for communication with the sensor
        /// </summary>
        public virtual int Port { get; set; }

        /// <summary>
        /// Gets or sets the device name which shall be connected to, such as "com10" or "dev/ttyACM0"
        /// </summary>
        public virtual string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the communicator to use for communication with the sensor
        /// </summary>
        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // Both Port and DeviceName are stored. This class does not check them against each
            // other, so a consumer decides which one to use.
            get { return ConnectionParameterType.SerialSettings; }
        }
    }
}
