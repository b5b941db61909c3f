/*
 * Wraps a native progress value for a file-deletion operation. Unlike the other update wrappers
 * here, it can be changed after construction through setProgress. Reads and writes go straight to
 * the native object; the C# side stores nothing. The wrapper owns the native object its
 * constructor creates and deletes it once, on Dispose or finalization.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DeleteFilesProgressProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DeleteFilesProgressProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeleteFilesProgressProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeleteFilesProgressProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed. Clearing the flag before the delete
      // keeps the finalizer from deleting again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_DeleteFilesProgressProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is DeleteFilesProgressProxy) {
          // Equality follows the native address, so two wrappers with equal progress values are
          // still unequal unless they share one native object.
          equals = (((DeleteFilesProgressProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The wrapper owns the new native object created from this progress value.
  /// </summary>
  public DeleteFilesProgressProxy(int progress) : this(BrimetoBrasatecGnssPINVOKE.new_DeleteFilesProgressProxy(progress), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getProgress() {
    int ret = BrimetoBrasatecGnssPINVOKE.DeleteFilesProgressProxy_getProgress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made here; any int is passed to the native setter, and a pending native
  /// exception is rethrown afterwards.
  /// </summary>
  public void setProgress(int progress) {
    BrimetoBrasatecGnssPINVOKE.DeleteFilesProgressProxy_setProgress(swigCPtr, progress);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
