/*
 * Wraps one native link-parameter object for managed callers. Each instance holds the native
 * address in a HandleRef and a flag saying whether this wrapper must delete that object. Every
 * call goes through a static P/Invoke method on BrimetoBrasatecGnssPINVOKE, and afterwards any
 * pending native exception is rethrown as a managed one. The static getters take a base wrapper
 * and return a settings wrapper over the pointer the native side returns, or null for a zero
 * pointer. Dispose, called by hand or by the finalizer, frees the native object at most once and
 * then leaves the wrapper pointing at zero.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object; the HandleRef keeps this wrapper reachable for the
  /// length of each native call that receives it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; protected so derived
  /// wrappers read and clear the same flag in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal only: code in the assembly passes the raw pointer and states whether ownership comes
  /// with it, as the static getters below do with false.
  /// </summary>
  internal ILinkParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(ILinkParameterProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Backstop for wrappers that were never disposed; it runs the same Dispose path.
  /// </summary>
  ~ILinkParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serialises concurrent Dispose calls, so the flag test and the delete cannot
    // interleave into a double delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second Dispose, or the base Dispose
          // reached from a derived one, skips the delete.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterProxy(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops; any other method called afterwards
        // passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is never finalized.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native address, not the managed reference: two wrappers over the same native
  /// object are equal, and null or an argument of another type gives false.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterProxy) {
      equal = (((ILinkParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address, which stays consistent with Equals; an address of
  /// 4294967312 (2^32 + 16) hashes to 16, and a disposed wrapper hashes to 0.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual LinkParameterTypeProxy getType() {
    int ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getType(swigCPtr);
    // The native side records an exception instead of throwing across the boundary; it is checked
    // and rethrown here once the call has returned.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check that the integer is a defined LinkParameterTypeProxy member; an
    // unknown value passes through unchanged.
    return (LinkParameterTypeProxy)ret;
  }

  /// <summary>
  /// Asks native code for the internet-settings view of iObj, sending a zero pointer for a null
  /// iObj. A zero result becomes null; otherwise the wrapper is built with ownership false, so
  /// disposing it never calls a delete function.
  /// </summary>
  public static ILinkParameterInternalInternetSettingsProxy getLinkParameterInternalInternetSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterInternalInternetSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterInternalInternetSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalInternetSettingsProxy(cPtr, false);
    // The wrapper is created before this check, so with a pending exception it is dropped
    // unreturned; since it owns nothing, collecting it frees nothing native.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the getter above for the radio-settings type: null input sends a zero pointer, a
  /// zero result gives null, and the returned wrapper does not own its native object.
  /// </summary>
  public static ILinkParameterInternalRadioSettingsProxy getLinkParameterInternalRadioSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterInternalRadioSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterInternalRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalRadioSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterInternalBluetoothSettingsProxy getLinkParameterInternalBluetoothSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterInternalBluetoothSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalBluetoothSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterControllerInternetSettingsProxy getLinkParameterControllerInternetSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterControllerInternetSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterControllerInternetSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterControllerInternetSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper's constructor also passes the pointer through an upcast call for its base
  /// part, as its own class shows.
  /// </summary>
  public static ILinkParameterRTXSatelliteSettingsProxy getLinkParameterRTXSatelliteSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterRTXSatelliteSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterRTXSatelliteSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterSatelliteSettingsProxy getLinkParameterSatelliteSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterSatelliteSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterSatelliteSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterSatelliteSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterInternalModemSettingsProxy getLinkParameterInternalModemSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterInternalModemSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterInternalModemSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalModemSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterBluetoothModemSettingsProxy getLinkParameterBluetoothModemSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterBluetoothModemSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterBluetoothModemSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterBluetoothModemSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkParameterExternalRadioSettingsProxy getLinkParameterExternalRadioSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterExternalRadioSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterExternalRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterExternalRadioSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last getter with the same shape; callers must test for null, because a zero native result is
  /// returned as null and not reported as an exception.
  /// </summary>
  public static ILinkParameterExternalCorrectionDataSettingsProxy getLinkParameterExternalCorrectionDataSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings(ILinkParameterProxy.getCPtr(iObj));
    ILinkParameterExternalCorrectionDataSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterExternalCorrectionDataSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
