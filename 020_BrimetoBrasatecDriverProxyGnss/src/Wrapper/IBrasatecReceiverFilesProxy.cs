/*
 * Wraps a native receiver-files interface for managed callers. Import and delete progress
 * listeners are registered here, and files can be imported into a destination folder, deleted
 * singly or all at once, cancelled, and listed. Each operation passes the stored native pointer
 * and any argument pointers to the interop layer, then rethrows any exception the native side
 * recorded. getBrasatecReceiverFiles obtains a non-owning wrapper from a generic
 * IBrasatecInterfaceProxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecReceiverFilesProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the native receiver-files object. It is zeroed by Dispose, after which calls pass a
  /// null native pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the SWIGUpcast pointer, and cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal IBrasatecReceiverFilesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecReceiverFilesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecReceiverFilesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so the delete is skipped and the method stays safe
      // to repeat.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecReceiverFilesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wrappers are equal when they point at the same native object.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecReceiverFilesProxy)
      equal = (((IBrasatecReceiverFilesProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Narrows the address to int, for example 0x100000020 becomes 0x20. This stays consistent with
  /// the pointer-based Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// Passes the listener's native pointer, or zero for null, to the native registration.
  /// </summary>
  public virtual void addFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_addFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_removeFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delete progress uses a separate listener type and registration from import progress.
  /// </summary>
  public virtual void addDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_addDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_removeDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void importFile(ReceiverFileInfoProxy srcFileInfo, string destFolderPath) {
    // The file info is passed as a native pointer, zero if null, and the folder path as a managed
    // string.
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_importFile(swigCPtr, ReceiverFileInfoProxy.getCPtr(srcFileInfo), destFolderPath);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelImport() {
    // Cancels by forwarding the call. Any native error is rethrown by the check below.
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_cancelImport(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteFile(ReceiverFileInfoProxy receiverFileInfo) {
    // A null file info reaches native code as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_deleteFile(swigCPtr, ReceiverFileInfoProxy.getCPtr(receiverFileInfo));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ReceiverFileListContainerProxy readFileList() {
    // The list wrapper is created as non-owning, so disposing it does not free the native list,
    // and no null check is made on the pointer.
    ReceiverFileListContainerProxy ret = new ReceiverFileListContainerProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_readFileList(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void deleteAllFiles() {
    // Whole-store deletion has its own cancel call, cancelDeleteAllFiles.
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_deleteAllFiles(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelDeleteAllFiles() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_cancelDeleteAllFiles(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecReceiverFilesProxy getBrasatecReceiverFiles(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecReceiverFilesProxy_getBrasatecReceiverFiles(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Returns null for a zero pointer. Otherwise it returns a wrapper that never deletes the
    // native object.
    IBrasatecReceiverFilesProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecReceiverFilesProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
