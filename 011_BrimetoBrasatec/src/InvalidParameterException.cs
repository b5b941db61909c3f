namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when a parameter given to the sensor is not valid.
    /// </summary>
    public class InvalidParameterException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public InvalidParameterException(string message)
            : base(message, -1)
        {
        }
    }
}
