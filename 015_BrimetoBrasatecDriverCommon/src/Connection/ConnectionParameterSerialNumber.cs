namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection parameter for Serial number
    /// </summary>
    public class ConnectionParameterSerialNumber : IConnectionParameterSerialNumber
    {
        /// <summary>
        /// Create a default serialnumber connection parameter
        /// </summary>
        public ConnectionParameterSerialNumber()
        {
        }

        /// <summary>
        /// Create a serial number connection parameter
        /// </summary>
        /// <param name="serialNumber">Serial number to connect and search for..</param>
        public ConnectionParameterSerialNumber(string serialNumber)
            : this()
        {
            // Null and empty are rejected only in this constructor. The parameterless constructor
            // and the SerialNumber setter accept null or empty values without complaint.
            if (serialNumber == null)
            {
                throw new System.ArgumentNullException(nameof(serialNumber));
            }

            // An empty string gets its own ArgumentException, so callers can tell it apart from a
            // null argument. A whitespace-only serial number still passes.
            if (serialNumber == string.Empty)
            {
                throw new System.ArgumentException("Serial Number must not be an empty string.", nameof(serialNumber));
            }

            this.SerialNumber = serialNumber;
        }

        /// <summary>
        /// Gets or sets the serialnumber to use for connection
        /// </summary>
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // This fixed type tag identifies the parameter as a serial-number entry.
            get { return ConnectionParameterType.SerialNumber; }
        }
    }
}
