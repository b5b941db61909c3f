namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when an operation needs a connected sensor and none is connected.
    /// </summary>
    public class NotConnectedException : BrasatecException
    {
        /// <summary>
        /// Creates the exception.
        /// </summary>
        public NotConnectedException()
            : base("Not connected", -1)
        {
        }

        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public NotConnectedException(string message)
            : base(message, -1)
        {
        }
    }
}
