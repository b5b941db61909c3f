/*
 * Queries a device's correction values: whether a correction type is supported, and the instrument
 * error for that type. It derives from IBrasatecInterfaceProxy with an upcast address in the base
 * and the original address here, under one ownership flag. getBrasatecCorrectionValues converts a
 * general interface proxy into this type without taking ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecCorrectionValuesProxy : IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  internal IBrasatecCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecCorrectionValuesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecCorrectionValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecCorrectionValuesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before base.Dispose, so the object is deleted here and not again by
        // the base.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecCorrectionValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecCorrectionValuesProxy)
      equal = (((IBrasatecCorrectionValuesProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool isSupported(CorrectionValueTypeProxy correctionValueType) {
    // The correction type is passed to native code as its int value.
    bool ret = BrimetoBrasatecCommonPINVOKE.IBrasatecCorrectionValuesProxy_isSupported(swigCPtr, (int)correctionValueType);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy correctionValueType) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecCorrectionValuesProxy_getError(swigCPtr, (int)correctionValueType);
    // Every call wraps a new IInstrumentErrorProxy that owns its object, so each returned error
    // should be disposed by the caller. A zero address gives null.
    IInstrumentErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecCorrectionValuesProxy getBrasatecCorrectionValues(IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues(IBrasatecInterfaceProxy.getCPtr(iObj));
    // The proxy is built with ownership false, so this view never deletes the native object. A
    // zero address gives null, and a null iObj is sent as a zero handle.
    IBrasatecCorrectionValuesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecCorrectionValuesProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
