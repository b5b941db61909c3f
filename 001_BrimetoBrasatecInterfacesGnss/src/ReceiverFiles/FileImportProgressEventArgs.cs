using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Progress of a file import in percent.
    /// </summary>
    public class FileImportProgressEventArgs : EventArgs
    {
        public FileImportProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; private set; }
    }
}
