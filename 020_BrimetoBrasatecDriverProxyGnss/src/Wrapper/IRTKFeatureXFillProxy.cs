/*
 * Wraps a native RTK feature object for managed callers. This class keeps its own native pointer,
 * and the base class holds the upcast pointer. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeatureXFillProxy : IRTKFeatureProxy {
  /// <summary>
  /// The base receives the pointer returned by the upcast call, while swigCPtr keeps the pointer as
  /// given, so each class passes its own view of the object to native calls.
  /// </summary>
  internal IRTKFeatureXFillProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRTKFeatureXFillProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureXFillProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureXFillProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKFeatureXFillProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTKFeatureXFillProxy)
      equal = (((IRTKFeatureXFillProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  private HandleRef swigCPtr;

}

}
