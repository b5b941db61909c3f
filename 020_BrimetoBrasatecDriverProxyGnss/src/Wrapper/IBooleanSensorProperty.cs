/*
 * Wraps a native boolean sensor property derived from the common ISensorPropertyProxy. getValue
 * reads the value from native code and rethrows any error left pending. Dispose deletes the
 * derived object once, if owned, before handing off to the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBooleanSensorProperty : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// One object is held through two handles: the base keeps the upcast pointer and swigCPtr keeps
  /// the derived one.
  /// </summary>
  internal IBooleanSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBooleanSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBooleanSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBooleanSensorProperty() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is set false before base.Dispose, so the base does not delete the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBooleanSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBooleanSensorProperty)
      equal = (((IBooleanSensorProperty)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getValue() {
    bool ret = BrimetoBrasatecGnssPINVOKE.IBooleanSensorProperty_getValue(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
