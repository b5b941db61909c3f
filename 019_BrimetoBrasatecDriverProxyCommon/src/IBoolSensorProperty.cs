/*
 * Exposes a native boolean sensor property, read through getValue, as a subclass of
 * ISensorPropertyProxy. The base part is built from the upcast native address while this class
 * keeps the original address, and both parts share one ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBoolSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  internal IBoolSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBoolSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBoolSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBoolSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before base.Dispose runs. The base then only zeroes its
        // handle and does not delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBoolSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // This compares this class's own address, not the upcast one held by the base.
    if (obj is IBoolSensorProperty)
      equal = (((IBoolSensorProperty)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getValue() {
    bool ret = BrimetoBrasatecCommonPINVOKE.IBoolSensorProperty_getValue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
