namespace Brimeto.Brasatec
{
    /// <summary>
    /// Reports a USB link to the receiver that failed to connect or was lost.
    /// </summary>
    public class USBConnectionException : BrasatecException
    {
        /// <summary>
        /// Creates the exception.
        /// </summary>
        /// <param name="connectionFailed">The USB connection could not be made.</param>
        /// <param name="disconnected">The USB connection was lost.</param>
        public USBConnectionException(bool connectionFailed, bool disconnected)
            : base(connectionFailed ? "USB connection failed" : "USB disconnected", -1)
        {
            ConnectionFailed = connectionFailed;
            Disconnected = disconnected;
        }

        /// <summary>
        /// Gets whether the USB connection could not be made.
        /// </summary>
        public bool ConnectionFailed { get; private set; }

        /// <summary>
        /// Gets whether the USB connection was lost.
        /// </summary>
        public bool Disconnected { get; private set; }
    }
}
