namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when an operation was canceled before it completed.
    /// </summary>
    public class OperationCanceledException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public OperationCanceledException(string message)
            : base(message, -1)
        {
        }
    }
}
