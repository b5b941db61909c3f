using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Event payload for a step of dialling in over a GSM modem.
    /// </summary>
    public class DialInStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public DialInStatusChangedEventArgs(GSMModemDialStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Gets the step reached.
        /// </summary>
        public GSMModemDialStatus Status { get; private set; }
    }
}
