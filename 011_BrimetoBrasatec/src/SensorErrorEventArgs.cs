using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Event payload for an error a sensor reports outside of a call.
    /// </summary>
    public class SensorErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        /// <param name="sensor">The sensor reporting the error.</param>
        /// <param name="exception">The error.</param>
        public SensorErrorEventArgs(ISensor sensor, Exception exception)
        {
            Sensor = sensor;
            Exception = exception;
        }

        /// <summary>
        /// Gets the sensor reporting the error.
        /// </summary>
        public ISensor Sensor { get; private set; }

        /// <summary>
        /// Gets the error.
        /// </summary>
        public Exception Exception { get; private set; }
    }
}
