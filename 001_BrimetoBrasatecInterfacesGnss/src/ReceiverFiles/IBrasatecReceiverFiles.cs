/*
 * Declares the receiver-file feature a sensor hands out. It covers reading the file list,
 * importing one file to a local folder, and deleting one file or all files. Progress is reported
 * through two events, and both the import and delete-all operations can be cancelled.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// The feature interface a sensor hands out; the driver's implementation derives from BrasatecReceiverFilesBase.
    /// </summary>
    public interface IBrasatecReceiverFiles : IBrasatecInterface
    {
        void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        /// <summary>
        /// Takes no argument, so it cannot name which import to stop.
        /// </summary>
        void CancelImport();

        void DeleteFile(IReceiverFileInfo receiverFileInfo);

        ReceiverFileListContainer ReadFileList();

        void DeleteAllFiles();

        void CancelDeleteAllFiles();

        event EventHandler<FileImportProgressEventArgs> FileImportProgress;

        event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;
    }
}
