/*
 * Wraps a native firmware warranty date property on top of the long-valued sensor property
 * wrapper, adding ownership-aware disposal and equality by native address.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorFirmwareWarrantyDatePropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast-converted pointer, while the original address is kept here.
  /// </summary>
  public ISensorFirmwareWarrantyDatePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwareWarrantyDatePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwareWarrantyDatePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ISensorFirmwareWarrantyDatePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization before base.Dispose means the finalizer will not run Dispose
      // again for this object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is ISensorFirmwareWarrantyDatePropertyProxy) {
      returnValue = (((ISensorFirmwareWarrantyDatePropertyProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    // In an unchecked context the cast keeps only the low 32 bits of a 64-bit address, so distinct
    // objects may share a hash, while equal wrappers still hash alike.
    return (int)(swigCPtr.Handle).ToInt64();
  }

}

}
