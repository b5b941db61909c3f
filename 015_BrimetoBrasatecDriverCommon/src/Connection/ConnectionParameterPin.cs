namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection parameter to enable pin code setup
    /// </summary>
    public class ConnectionParameterPin : IConnectionParameterPin
    {
        /// <summary>
        /// Create a default pin connection parameter
        /// </summary>
        public ConnectionParameterPin()
        {
        }

        /// <summary>
        ///  Create a pin connection parameter
        /// </summary>
        /// <param name="pin">Pincode to use.</param>
        public ConnectionParameterPin(string pin)
            : this()
        {
            // Null and empty are rejected only in this constructor. The Pin setter and the
            // parameterless constructor accept any value, including null.
            if (pin == null)
            {
                throw new System.ArgumentNullException(nameof(pin));
            }

            // An empty string gets its own ArgumentException, so callers can tell it apart from a
            // null argument.
            if (pin == string.Empty)
            {
                throw new System.ArgumentException("PIN must not be an empty string.", nameof(pin));
            }

            this.Pin = pin;
        }

        /// <summary>
        /// Gets or sets the pin code for connection
        /// </summary>
        public virtual string Pin { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // This fixed type tag identifies the parameter as a PIN entry, whatever Pin holds.
            get { return ConnectionParameterType.Pin; }
        }
    }
}
