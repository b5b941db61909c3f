namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when a driver cannot reach what it drives.
    /// </summary>
    public class DriverException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message and an error code.
        /// </summary>
        public DriverException(string message, int errorCode)
            : base(message, errorCode)
        {
        }
    }
}
