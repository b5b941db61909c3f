using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Progress of a file deletion in percent.
    /// </summary>
    public class DeleteFilesProgressEventArgs : EventArgs
    {
        public DeleteFilesProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; private set; }
    }
}
