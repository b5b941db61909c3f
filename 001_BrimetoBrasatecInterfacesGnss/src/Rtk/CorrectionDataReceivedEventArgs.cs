using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Number of correction bytes received so far.
    /// </summary>
    public class CorrectionDataReceivedEventArgs : EventArgs
    {
        public CorrectionDataReceivedEventArgs(uint receivedBytes)
        {
            ReceivedBytes = receivedBytes;
        }

        public uint ReceivedBytes { get; private set; }
    }
}
