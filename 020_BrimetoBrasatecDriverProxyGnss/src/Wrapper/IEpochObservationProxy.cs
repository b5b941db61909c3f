/*
 * Wraps a native epoch observation. The base IGNSSObservationProxy gets the upcast pointer, while
 * this class keeps the original pointer for getEpoch, which rethrows any error that native code
 * recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IEpochObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal IEpochObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IEpochObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new internal static HandleRef getCPtr(IEpochObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IEpochObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared after the native delete and before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IEpochObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IEpochObservationProxy;
    if (o != null)
    {
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    // Wrappers over the same native pointer match in Equals and give the same hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getEpoch() {
    int ret = BrimetoBrasatecGnssPINVOKE.IEpochObservationProxy_getEpoch(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
