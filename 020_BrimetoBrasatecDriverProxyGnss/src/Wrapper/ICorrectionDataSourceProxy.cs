/*
 * Wraps a native correction data source in a managed object that holds the native pointer in a
 * HandleRef. When the object owns that pointer, it passes the pointer to
 * delete_ICorrectionDataSourceProxy on Dispose or finalization. Every instance call passes the
 * handle to a BrimetoBrasatecGnssPINVOKE entry point and then checks SWIGPendingException, so a
 * native error is thrown in managed code after the call returns. The static
 * getCorrectionDataSource... methods ask the native side for a more specific settings view of one
 * source and return either null or a new non-owning wrapper around the pointer it gives back.
 * Derived wrappers share the protected ownership flag with this class and clear it before calling
 * base.Dispose, so only the most derived level passes the pointer to a native delete.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using global::System;
using global::System.Runtime.InteropServices;

public class ICorrectionDataSourceProxy : global::System.IDisposable {
  /// <summary>
  /// swigCPtr is the native pointer as this level of the hierarchy sees it; for a derived wrapper
  /// it holds the upcast pointer passed up by the derived constructor. swigCMemOwn says whether
  /// this wrapper must delete the native object, and it is protected so derived Dispose methods can
  /// read and clear it.
  /// </summary>
  private HandleRef swigCPtr;    protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will ever call the native delete; the static getters below
  /// always pass false. The HandleRef ties the pointer to this object so the wrapper stays
  /// reachable while a native call that uses it is running.
  /// </summary>
  internal ICorrectionDataSourceProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a proxy that may be null to native calls: null becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ICorrectionDataSourceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose as an explicit call, so an owning wrapper that was never
  /// disposed still passes its pointer to the native delete when it is collected.
  /// </summary>
  ~ICorrectionDataSourceProxy() {
    Dispose();
  }

  /// <summary>
  /// The first call zeroes the handle, so later calls, including the finalizer, skip the delete.
  /// Ownership is cleared before the delete call, so a second Dispose cannot delete again even if
  /// that call throws. Derived overrides take this same lock and then call this method, which
  /// re-enters it without blocking because C# locks are reentrant.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When a derived Dispose ran first, it has already set swigCMemOwn to false, so this
        // branch is skipped and only the handle is cleared below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was still set, so once Dispose has run the finalizer is not
      // queued again for this object.
      GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// Equality is based on the native address at this level, not on the managed object: two distinct
  /// wrappers are equal when they hold the same pointer. Null or an object of another type gives
  /// false, and two disposed wrappers both hold zero and therefore compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceProxy)
      equal = (((ICorrectionDataSourceProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address. Equal pointers always hash alike, but distinct
  /// pointers can collide; for example, a handle of 0x100000010 gives 0x10, which is 16. In the
  /// default unchecked context the narrowing cast throws no overflow exception.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Reads the kind of source from the native object as an int and casts it to
  /// CorrectionDataSourceTypeProxy; a number with no matching enum member is returned as is rather
  /// than rejected.
  /// </summary>
  public virtual CorrectionDataSourceTypeProxy getType() {
    int ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getType(swigCPtr);
    // Checked right after the native call so that an error recorded in SWIGPendingException is
    // thrown here, before the return value reaches the caller.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (CorrectionDataSourceTypeProxy)ret;
  }

  /// <summary>
  /// Each static getter follows the same steps. It turns iObj into a handle (null gives zero) and
  /// asks the native side for the matching settings view. It wraps a non-zero result in a new
  /// wrapper with ownership false and returns null for zero. A null result raises no exception, so
  /// callers must test for it.
  /// </summary>
  public static ICorrectionDataSourceAdvancedProxy getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy.getCPtr(iObj));
    // With ownership false, the returned wrapper never passes its pointer to a native delete, so
    // disposing or collecting it only clears its handles.
    ICorrectionDataSourceAdvancedProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceAdvancedProxy(cPtr, false);
    // If an error is pending, the wrapper built on the line above is dropped without being
    // returned; because it does not own the pointer, its later finalization deletes nothing.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceNTRIPSettingsProxy getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceNTRIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The radio rover and radio base results both derive from
  /// ICorrectionDataSourceRadioSettingsProxy and in turn from ICorrectionDataSourceAdvancedProxy,
  /// so they inherit the members of the view returned by getCorrectionDataSourceAdvanced.
  /// </summary>
  public static ICorrectionDataSourceRadioRoverSettingsProxy getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRadioRoverSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRadioRoverSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceRadioBaseSettingsProxy getCorrectionDataSourceRadioBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRadioBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRadioBaseSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceBluetoothRoverSettingsProxy getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBluetoothRoverSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBluetoothRoverSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceBluetoothBaseSettingsProxy getCorrectionDataSourceBluetoothBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBluetoothBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBluetoothBaseSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type derives directly from this class, so it exposes getType and the ownership
  /// rules above but no further settings calls of its own.
  /// </summary>
  public static ICorrectionDataSourceRTXViaSatelliteSettingsProxy getCorrectionDataSourceRTXViaSatelliteSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRTXViaSatelliteSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRTXViaSatelliteSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type derives from ICorrectionDataSourceTCPSettingsProxy, so it can be used wherever
  /// the TCP view returned by getCorrectionDataSourceTCPSettings is expected.
  /// </summary>
  public static ICorrectionDataSourceRTXViaIpSettingsProxy getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRTXViaIpSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRTXViaIpSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceBrimetoHubSettingsProxy getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBrimetoHubSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBrimetoHubSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceGSMBaseSettingsProxy getCorrectionDataSourceGSMBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceGSMBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceGSMBaseSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceGSMInternalSettingsProxy getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceGSMInternalSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceGSMInternalSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceGSMExternalSettingsProxy getCorrectionDataSourceGSMExternalSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceGSMExternalSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceGSMExternalSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceDirectIPSettingsProxy getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceDirectIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceDirectIPSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceDirectIPBaseSettingsProxy getCorrectionDataSourceDirectIPBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceDirectIPBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceDirectIPBaseSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceTCPSettingsProxy getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceTCPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceTCPSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourceBaseSettingsProxy getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBaseSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionDataSourcePPPServiceSettingsProxy getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourcePPPServiceSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourcePPPServiceSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with every getter here, a null iObj is not rejected on the managed side but forwarded as a
  /// zero handle, which leaves the outcome to the native call.
  /// </summary>
  public static ICorrectionDataSourceExternalCorrectionDataSettingsProxy getCorrectionDataSourceExternalCorrectionDataSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceExternalCorrectionDataSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceExternalCorrectionDataSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
