/*
 * Wraps a native radio channel. It exposes the channel id, its frequency and an in-use flag that
 * can be read and set. Each accessor makes one native call on the stored pointer and rethrows any
 * exception that native code left pending. When the wrapper owns the channel, Dispose or the
 * finalizer deletes it once.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioChannelProxy : global::System.IDisposable {
  /// <summary>
  /// Repeated calls only suppress finalization, because the first call zeroes the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioChannelProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is false for channels taken from an IRadioChannelVector, so disposing those deletes
  /// nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioChannelProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IRadioChannelProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioChannelProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioChannelProxy) {
      IRadioChannelProxy p = (IRadioChannelProxy)obj;
      // Wrappers are equal when they point at the same native channel.
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }
  public virtual int getId() {
    int ret = BrimetoBrasatecGnssPINVOKE.IRadioChannelProxy_getId(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getFrequency() {
    double ret = BrimetoBrasatecGnssPINVOKE.IRadioChannelProxy_getFrequency(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getInUse() {
    bool ret = BrimetoBrasatecGnssPINVOKE.IRadioChannelProxy_getInUse(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is written to the native object, so every wrapper over the same channel sees the
  /// change.
  /// </summary>
  public virtual void setInUse(bool inUse) {
    BrimetoBrasatecGnssPINVOKE.IRadioChannelProxy_setInUse(swigCPtr, inUse);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
