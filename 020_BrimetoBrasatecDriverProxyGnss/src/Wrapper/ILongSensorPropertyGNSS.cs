/*
 * Wraps a native sensor property that carries a 64-bit value. It derives from ISensorPropertyProxy
 * in the common wrapper namespace but makes its calls through this assembly's
 * BrimetoBrasatecGnssPINVOKE.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILongSensorPropertyGNSS : Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast goes through the GNSS interop class even though the base type lives in the common
  /// namespace.
  /// </summary>
  internal ILongSensorPropertyGNSS(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILongSensorPropertyGNSS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILongSensorPropertyGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorPropertyGNSS() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILongSensorPropertyGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	  bool equal = false;
	  // A plain ISensorPropertyProxy with the same address is not equal, because the type test
	  // requires this class.
	  if (obj is ILongSensorPropertyGNSS)
	      equal = (((ILongSensorPropertyGNSS)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
	  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    // The value is read fresh on each call, and nothing is cached on the managed side.
    long ret = BrimetoBrasatecGnssPINVOKE.ILongSensorPropertyGNSS_getValue(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
