/*
 * Gives the drivers' receiver file access a common shape. Subclasses implement listing, importing,
 * deleting and cancelling, and report progress through OnFileImportProgress and
 * OnDeleteFilesProgress, which raise the two events to the application. A new interface type
 * object is built on each read of InterfaceType. The progress value is passed through as given, so
 * keeping it within a percentage range is up to the subclass.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files
{
    /// <summary>
    /// Base of the drivers' implementations of IBrasatecReceiverFiles.
    /// </summary>
    public abstract class BrasatecReceiverFilesBase : IBrasatecReceiverFiles
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecReceiverFiles>();

        /// <inheritdoc/>
        public abstract void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        /// <inheritdoc/>
        public abstract void CancelImport();

        /// <inheritdoc/>
        public abstract void DeleteFile(IReceiverFileInfo receiverFileInfo);

        /// <inheritdoc/>
        public abstract ReceiverFileListContainer ReadFileList();

        /// <inheritdoc/>
        public abstract void DeleteAllFiles();

        /// <inheritdoc/>
        public abstract void CancelDeleteAllFiles();

        /// <inheritdoc/>
        public virtual event EventHandler<FileImportProgressEventArgs> FileImportProgress;

        /// <inheritdoc/>
        public virtual event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;

        /// <summary>Raises FileImportProgress with the percentage imported.</summary>
        protected void OnFileImportProgress(int progress)
        {
            // Subclasses call this during an import; with no subscriber nothing is raised and no
            // args object is created.
            FileImportProgress?.Invoke(this, new FileImportProgressEventArgs(progress));
        }

        /// <summary>Raises DeleteFilesProgress with the percentage deleted.</summary>
        protected void OnDeleteFilesProgress(int progress)
        {
            // Same pattern for deletion progress; the value is not checked or clamped here.
            DeleteFilesProgress?.Invoke(this, new DeleteFilesProgressEventArgs(progress));
        }
    }
}
