/*
 * Wraps a native update that carries a count of received correction-data bytes. The count is set
 * once through the constructor and read back with getReceivedBytes. The wrapper owns the native
 * object it creates and deletes it on Dispose or finalization. Equality and hashing go by the
 * native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CorrectionDataReceivedUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionDataReceivedUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrectionDataReceivedUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataReceivedUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before the delete and zeroing the handle afterwards means
    // repeated Dispose calls, or a later finalizer run, do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_CorrectionDataReceivedUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is CorrectionDataReceivedUpdateProxy) {
          // Equal only when both wrappers refer to the same native object; two updates with the
          // same byte count are not equal.
          equals = (((CorrectionDataReceivedUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The count is unsigned, so it runs from 0 up to uint.MaxValue.
  /// </summary>
  public CorrectionDataReceivedUpdateProxy(uint receivedBytes) : this(BrimetoBrasatecGnssPINVOKE.new_CorrectionDataReceivedUpdateProxy(receivedBytes), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getReceivedBytes() {
    uint ret = BrimetoBrasatecGnssPINVOKE.CorrectionDataReceivedUpdateProxy_getReceivedBytes(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
