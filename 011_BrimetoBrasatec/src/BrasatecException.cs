using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Base of the errors the sensor drivers report; carries the driver's error code.
    /// </summary>
    public class BrasatecException : Exception
    {
        /// <summary>
        /// Creates the exception with a message and an error code.
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="errorCode">Driver error code</param>
        public BrasatecException(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Creates the exception with a message, an error code and the error that caused it.
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="errorCode">Driver error code</param>
        /// <param name="inner">Inner exception</param>
        public BrasatecException(string message, int errorCode, Exception inner)
            : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Gets the driver error code.
        /// </summary>
        public int ErrorCode { get; private set; }
    }
}
