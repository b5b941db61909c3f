namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection Parameter PUK
    /// </summary>
    public class ConnectionParameterPuk : IConnectionParameterPuk
    {
        /// <summary>
        /// Create a default puk connection parameter
        /// </summary>
        public ConnectionParameterPuk()
        {
        }

        /// <summary>
        /// Creat a puk connection parameter
        /// </summary>
        /// <param name="puk">Puk to use</param>
        public ConnectionParameterPuk(string puk)
            : this()
        {
            // Null and empty are rejected only in this constructor. The Puk setter and the
            // parameterless constructor accept any value, including null.
            if (puk == null)
            {
                throw new System.ArgumentNullException(nameof(puk));
            }

            // An empty string gets its own ArgumentException, so callers can tell it apart from a
            // null argument.
            if (puk == string.Empty)
            {
                throw new System.ArgumentException("PUK must not be an empty string.", nameof(puk));
            }

            this.Puk = puk;
        }

        /// <summary>
        /// Gets or sets the puk for for connection
        /// </summary>
        public virtual string Puk { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // This fixed type tag identifies the parameter as a PUK entry, whatever Puk holds.
            get { return ConnectionParameterType.Puk; }
        }
    }
}
