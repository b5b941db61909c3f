using System;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Event payload for a changed electronic bubble state.
    /// </summary>
    public class ElectronicBubbleStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public ElectronicBubbleStateChangedEventArgs(SensorCommonState electronicBubbleState)
        {
            ElectronicBubbleState = electronicBubbleState;
        }

        /// <summary>
        /// Gets the new value.
        /// </summary>
        public SensorCommonState ElectronicBubbleState { get; private set; }
    }
}
