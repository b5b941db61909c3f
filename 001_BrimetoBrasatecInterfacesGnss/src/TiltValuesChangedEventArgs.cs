using System;

namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Event payload for new tilt values.
    /// </summary>
    public class TiltValuesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public TiltValuesChangedEventArgs(TiltValues tiltValues)
        {
            TiltValues = tiltValues;
        }

        /// <summary>
        /// Gets the new value.
        /// </summary>
        public TiltValues TiltValues { get; private set; }
    }
}
