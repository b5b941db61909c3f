using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// The files on the receiver and the memory left.
    /// </summary>
    public class ReceiverFileListContainer
    {
        /// <summary>
        /// Creates the list.
        /// </summary>
        public ReceiverFileListContainer(IEnumerable<IReceiverFileInfo> files, ulong availableMemory)
        {
            Files = files;
            AvailableMemory = availableMemory;
        }

        /// <summary>Gets the files.</summary>
        public IEnumerable<IReceiverFileInfo> Files { get; private set; }

        /// <summary>Gets the memory left, in bytes.</summary>
        public ulong AvailableMemory { get; private set; }
    }
}
