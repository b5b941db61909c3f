using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when the application licence does not allow what was asked, or cannot be read.
    /// </summary>
    public class LicenseException : Exception
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public LicenseException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Creates the exception with a message and the exception that caused it.
        /// </summary>
        public LicenseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
