namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when the sensor does not support the requested operation.
    /// </summary>
    public class OperationNotSupportedException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public OperationNotSupportedException(string message)
            : base(message, -1)
        {
        }
    }
}
