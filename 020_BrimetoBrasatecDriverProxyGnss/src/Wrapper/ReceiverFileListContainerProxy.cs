/*
 * Wraps a native file-list container and offers two reads: the list of file records, and an
 * available-memory count as a long. Instances come only from internal code that supplies the
 * pointer. The list comes back as a non-owning vector, so the C# wrappers never delete the vector
 * or its elements.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ReceiverFileListContainerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReceiverFileListContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ReceiverFileListContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReceiverFileListContainerProxy)
      equal = (((ReceiverFileListContainerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ReceiverFileInfoVector getList() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ReceiverFileListContainerProxy_getList(swigCPtr);
    // Ownership false means disposing the returned vector leaves the native list in place. A zero
    // pointer gives null rather than an empty vector.
    ReceiverFileInfoVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReceiverFileInfoVector(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getAvailableMemory() {
    // The value is returned as the raw native long; no unit conversion is applied here.
    long ret = BrimetoBrasatecGnssPINVOKE.ReceiverFileListContainerProxy_getAvailableMemory(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
