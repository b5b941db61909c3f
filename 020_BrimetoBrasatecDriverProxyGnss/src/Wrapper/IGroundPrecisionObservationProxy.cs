/*
 * Wraps a native ground precision observation as a subclass of IPrecisionObservationProxy, adding
 * only lifecycle and identity. It passes the natively upcast pointer to its base, which serves the
 * inherited precision readings. It keeps the original pointer for its own deletion, equality and
 * hashing.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGroundPrecisionObservationProxy : IPrecisionObservationProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IGroundPrecisionObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IGroundPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGroundPrecisionObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGroundPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before deleting, so any base Dispose that checks the same flag finds
        // it false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IGroundPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGroundPrecisionObservationProxy) {
      equal = (((global::System.IntPtr)((IGroundPrecisionObservationProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Hashes this class's own native address, truncated to its low 32 bits like the base hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
  }

}

}
