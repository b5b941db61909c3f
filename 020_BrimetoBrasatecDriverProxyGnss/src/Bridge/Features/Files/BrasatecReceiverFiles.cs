/*
 * Gives access to files stored on the receiver by forwarding list, import, delete and delete-all
 * calls to the native file interface and converting file descriptions in both directions. Outgoing
 * IReceiverFileInfo values become ReceiverFileInfoProxy objects whose creation time is whole
 * seconds counted from a fixed tick reference, while ReadFileList builds managed ReceiverFileInfo
 * objects from the native entries. Import and delete progress come back through two nested
 * listener classes that enqueue managed progress event args for the public events via
 * ListenerBridgeContainer. The two cancel methods do not take the lock held by the long-running
 * operations.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Files
{
    /// <summary>
    /// Adapts the receiver's native file interface to BrasatecReceiverFilesBase; every call first
    /// requires the sensor to be connected, and import, delete, list and delete-all are serialized
    /// on one lock.
    /// </summary>
    internal class BrasatecReceiverFiles : BrasatecReceiverFilesBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private IBrasatecReceiverFilesProxy _interface;

        private readonly ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener>
            _fileImportListenerBridgeContainer;

        private readonly ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener>
            _deleteFilesListenerBridgeContainerBridgeContainer;

        private readonly object _sychronizationObject = new object();

        public BrasatecReceiverFiles(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // All later calls go through this file-interface view of the generic proxy.
            _interface = IBrasatecReceiverFilesProxy.getBrasatecReceiverFiles(interfaceProxy);

            // The native add/remove progress listener methods are handed to the containers, so
            // handlers on FileImportProgress and DeleteFilesProgress are bridged to native
            // listener registrations.
            _fileImportListenerBridgeContainer =
                new ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener>(proxySensor,
                                                                                                     _interface.addFileImportProgressListener, _interface.removeFileImportProgressListener);

            _deleteFilesListenerBridgeContainerBridgeContainer =
                new ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener>(proxySensor,
                                                                                                       _interface.addDeleteFilesProgressListener, _interface.removeDeleteFilesProgressListener);
        }

        /// <summary>
        /// Subscribing and unsubscribing skip the connection check and go straight to the
        /// container.
        /// </summary>
        public override event EventHandler<FileImportProgressEventArgs> FileImportProgress
        {
            add { _fileImportListenerBridgeContainer.Add(value); }
            remove { _fileImportListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress
        {
            add { _deleteFilesListenerBridgeContainerBridgeContainer.Add(value); }
            remove { _deleteFilesListenerBridgeContainerBridgeContainer.Remove(value); }
        }

        private class FileImportProgressListener : IFileImportProgressListenerProxy, IListenerBridge<FileImportProgressEventArgs>
        {
            public IEventInvokeQueue<FileImportProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<FileImportProgressEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Only the progress value is carried into the managed event args; nothing is queued
            /// when EventInvokeQueue is null.
            /// </summary>
            public override void onFileImportProgressUpdate(FileImportProgressProxy fileImportProgress)
            {
                EventInvokeQueue?.Enqueue(new FileImportProgressEventArgs(fileImportProgress.getProgress()));
            }
        }

        private class DeleteFilesProgressListener : IDeleteFilesProgressListenerProxy, IListenerBridge<DeleteFilesProgressEventArgs>
        {
            public IEventInvokeQueue<DeleteFilesProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<DeleteFilesProgressEventArgs> EventHandler { get; set; }

            public override void onDeleteProgressUpdate(DeleteFilesProgressProxy deleteFilesProgress)
            {
                // Same pattern as the import listener: progress value only, dropped if no queue is
                // set.
                EventInvokeQueue?.Enqueue(new DeleteFilesProgressEventArgs(deleteFilesProgress.getProgress()));
            }
        }
        
        private static ReceiverFileInfoProxy MapReceiverFileInfo(IReceiverFileInfo srcFileInfo)
        {
            // Tick count subtracted from Created before converting to seconds, so the resulting
            // count is measured relative to it.
            const long RefTicks = 621355968000000000L;

            // Integer division truncates toward zero: Created equal to RefTicks plus 25,000,000
            // ticks (2.5 s) gives 2, and a Created earlier than RefTicks gives a negative count.
            long unixTimeSeconds = (srcFileInfo.Created.Ticks - RefTicks) / TimeSpan.TicksPerSecond;

            // Name and size are copied as they are; only the creation time is converted.
            return new ReceiverFileInfoProxy(srcFileInfo.FileName, srcFileInfo.Size, unixTimeSeconds);
        }       

        public override void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath)
        {

            // The connection check sits inside the lock, so it is made by the thread that goes on
            // to call the native import.
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                var receiverFileInfoProxy = MapReceiverFileInfo(srcFileInfo);
                // The native import runs while holding the lock, so a delete, list or delete-all
                // from another thread waits until it returns.
                _interface.importFile(receiverFileInfoProxy, destFolderPath);
            }
        }

        /// <summary>
        /// No lock is taken, so this can be called while ImportFile still holds it.
        /// </summary>
        public override void CancelImport()
        {            
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interface.cancelImport();
        }

        public override void DeleteFile(IReceiverFileInfo receiverFileInfo)
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // The file is identified to the receiver by the same name, size and seconds
                // mapping used for import.
                var receiverFileInfoProxy = MapReceiverFileInfo(receiverFileInfo);
                _interface.deleteFile(receiverFileInfoProxy);
            }
        }

        public override ReceiverFileListContainer ReadFileList()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                var receiverFileListContainerProxy = _interface.readFileList();
                var fileInformationListProxy = receiverFileListContainerProxy.getList();

                List<IReceiverFileInfo> fileInfoList = new List<IReceiverFileInfo>();

                foreach (var fileInformationProxy in fileInformationListProxy)
                {
                    // Each native entry becomes a managed ReceiverFileInfo taking name, created
                    // time and size in that order, unlike the name, size, time order of the native
                    // constructor in MapReceiverFileInfo; an empty native list gives an empty
                    // managed list.
                    fileInfoList.Add(new ReceiverFileInfo(fileInformationProxy.getFileName(), fileInformationProxy.getCreated(), fileInformationProxy.getSize()));
                }

                // The available memory reported natively is cast to ulong for the container.
                return new ReceiverFileListContainer(fileInfoList, (ulong)receiverFileListContainerProxy.getAvailableMemory());
            }
        }

        public override void DeleteAllFiles()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // The lock is held until the native delete-all returns.
                _interface.deleteAllFiles();
            }
        }

        /// <summary>
        /// Also lock-free, so it can reach the receiver while DeleteAllFiles holds the lock.
        /// </summary>
        public override void CancelDeleteAllFiles()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interface.cancelDeleteAllFiles();
        }
    }
}
