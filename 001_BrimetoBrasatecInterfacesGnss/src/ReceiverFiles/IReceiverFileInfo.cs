using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Receiver file info.
    /// </summary>
    public interface IReceiverFileInfo
    {
        /// <summary>
        /// File name.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Created.
        /// </summary>
        DateTime Created { get; set; }

        /// <summary>
        /// Size.
        /// </summary>
        uint Size { get; set; }
    }
}
