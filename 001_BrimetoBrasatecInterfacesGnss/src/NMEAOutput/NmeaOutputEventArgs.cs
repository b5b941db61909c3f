using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// One NMEA sentence sent by the receiver.
    /// </summary>
    public class NmeaOutputEventArgs : EventArgs
    {
        public NmeaOutputEventArgs(string output)
        {
            Output = output;
        }

        public string Output { get; private set; }
    }
}
