namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when an operation did not complete in time.
    /// </summary>
    public class OperationTimeoutException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public OperationTimeoutException(string message)
            : base(message, -1)
        {
        }
    }
}
