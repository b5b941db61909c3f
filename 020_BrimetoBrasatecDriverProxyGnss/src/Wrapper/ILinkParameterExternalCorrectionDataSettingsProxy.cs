/*
 * Wraps a native link parameter that takes external correction data as raw bytes and can reset the
 * data fed in so far. Each byte array is pinned for the duration of the native call, so the native
 * side reads the managed buffer in place instead of a copy made here. Disposal, equality and the
 * pending-exception check work as in the other link-parameter proxies.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterExternalCorrectionDataSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal static new HandleRef getCPtr(ILinkParameterExternalCorrectionDataSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterExternalCorrectionDataSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterExternalCorrectionDataSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  internal ILinkParameterExternalCorrectionDataSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterExternalCorrectionDataSettingsProxy)
      equal = (((ILinkParameterExternalCorrectionDataSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual unsafe void inputCorrectionData(byte[] data) {
    // fixed pins the array so the garbage collector cannot move it while the native call reads it.
    // An empty array gives a null pointer with length 0, and a null array throws at data.Length
    // before any native call.
    fixed (byte* dataPtr = data) {
      BrimetoBrasatecGnssPINVOKE.ArrayAndSizeBundle bundle = new BrimetoBrasatecGnssPINVOKE.ArrayAndSizeBundle((IntPtr)dataPtr, (uint)data.Length);
      BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_0(swigCPtr, bundle);
      if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The bundle still carries the full array length, and length goes as a separate argument: a
  /// 64-byte array with length 20 sends size 64 together with 20.
  /// </summary>
  public virtual unsafe void inputCorrectionData(byte[] data, uint length) {
    fixed (byte* dataPtr = data) {
      BrimetoBrasatecGnssPINVOKE.ArrayAndSizeBundle bundle = new BrimetoBrasatecGnssPINVOKE.ArrayAndSizeBundle((IntPtr)dataPtr, (uint)data.Length);
      BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_1(swigCPtr, bundle, length);
      if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Any exception the native reset queues is thrown right after the call.
  /// </summary>
  public virtual void resetCorrectionData() {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
