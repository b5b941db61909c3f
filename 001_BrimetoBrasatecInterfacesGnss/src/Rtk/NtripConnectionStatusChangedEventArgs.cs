using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Event payload for a step of starting a correction stream.
    /// </summary>
    public class NtripConnectionStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Gets the step reached.
        /// </summary>
        public GPRSNtripStartStatus Status { get; private set; }
    }
}
