namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection setting parameter for the USB interface
    /// </summary>
    public class ConnectionParameterUSBSettings : IConnectionParameterUSBSettings
    {
        /// <summary>
        /// Gets or sets the vendor id for comparison
        /// </summary>
        public virtual int VendorId { get; set; }

        /// <summary>
        /// Gets or sets the product id for comparison
        /// </summary>
        public virtual int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the communicator to use for communication with the sensor
        /// </summary>
        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // VendorId and ProductId are stored as given, with no range check, so zero and
            // negative values are accepted.
            get { return ConnectionParameterType.USBSettings; }
        }
    }
}
