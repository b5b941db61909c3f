namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown when another application already holds the sensor.
    /// </summary>
    public class SensorOccupiedException : BrasatecException
    {
        /// <summary>
        /// Creates the exception with a message.
        /// </summary>
        public SensorOccupiedException(string message)
            : base(message, -1)
        {
        }
    }
}
