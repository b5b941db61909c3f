/*
 * Exposes the settings of a native hub correction data source to managed callers. The class holds
 * a native pointer, and each property getter or setter forwards that pointer to a matching
 * BrimetoBrasatecGnssPINVOKE entry point. After every native call it checks SWIGPendingException
 * and rethrows any error the native side recorded, so failures surface as managed exceptions. Enum
 * values cross the boundary as plain ints. The native object is deleted only when this wrapper was
 * created as its owner, either through Dispose or through the finalizer, which calls Dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives a pointer that ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast
/// has converted to its own type, while this class keeps the original pointer for its own entry
/// points, so the two classes may hold different addresses for one native object.
/// </summary>
public class ICorrectionDataSourceBrimetoHubSettingsProxy : ICorrectionDataSourceProxy {
  /// <summary>
  /// The native address passed to every entry point in this class; Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base class and ends up in the inherited swigCMemOwn flag, which decides
  /// whether Dispose deletes the native object; the HandleRef holds this wrapper so the garbage
  /// collector cannot finalize it during a native call.
  /// </summary>
  internal ICorrectionDataSourceBrimetoHubSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null where a hub settings object is expected
  /// hands the native side a null pointer rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(ICorrectionDataSourceBrimetoHubSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a wrapper that is never disposed can still free
  /// its native object when it is collected.
  /// </summary>
  ~ICorrectionDataSourceBrimetoHubSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock on the instance stops an explicit Dispose and a racing call from deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so it is already false when
          // base.Dispose runs and on any later Dispose call.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceBrimetoHubSettingsProxy(swigCPtr);
        }
        // After this line, every later Dispose call skips the delete, and any later property call
        // passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base wrapper's cleanup runs last, after this class has released its own pointer.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceBrimetoHubSettingsProxy) {
      // Two wrappers are equal when they hold the same native address, even if they are different
      // managed objects; after both are disposed, each holds zero, so they also compare equal.
      equal = (((ICorrectionDataSourceBrimetoHubSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, which in the default unchecked context turns
    // 4294967312 (2^32 + 16) into 16; equal handles always give equal hashes, so this stays
    // consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getUseLocalSettings() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(swigCPtr);
    // The getters and setters below all follow this pattern: the native call returns first, then a
    // pending native error is thrown, and any value already read is discarded.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseLocalSettings(bool on) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseRTXFallBack() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseRTXFallBack(bool on) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseSBAS() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseSBAS(bool on) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseSurveyMonitor() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseSurveyMonitor(bool on) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(swigCPtr, on);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    // IRTKConnectionStatusListenerProxy.getCPtr turns a null listener into a zero handle, so null
    // reaches the native side instead of failing here.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    // The listener is identified by its native pointer, so removal works only with a wrapper
    // around the same native object that was added.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values are implicitly 0 to 3 in declaration order, and these ints are exchanged directly
  /// with native code, so reordering or inserting members changes what each number means.
  /// </summary>
  public enum LocalCorrectionTypeProxy {
    LocalCorrectionType_Unknown,
    LocalCorrectionType_InActive,
    LocalCorrectionType_NTRIP,
    LocalCorrectionType_DirectIP
  }

  public virtual ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy getLocalCorrectionType() {
    // The native int is cast without any check, so a value outside 0 to 3 becomes an unnamed enum
    // value instead of raising an error.
    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy ret = (ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy)BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalCorrectionType(ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy correctionType) {
    // The enum goes to native code as its underlying int, for example LocalCorrectionType_NTRIP as
    // 2.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(swigCPtr, (int)correctionType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLocalServerAddress() {
    // The string is marshalled from native memory on each call, so every call produces a new
    // managed string.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalServerAddress(string address) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(swigCPtr, address);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getLocalServerPort() {
    int ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalServerPort(int port) {
    // The port is passed on as a plain int with no range check here, so any validation happens on
    // the native side.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(swigCPtr, port);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLocalUser() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalUser(string user) {
    // The user, password and mount point setters all forward the managed string unchanged, null
    // included.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(swigCPtr, user);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLocalPassword() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalPassword(string password) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(swigCPtr, password);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLocalMountPoint() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalMountPoint(string mountPoint) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(swigCPtr, mountPoint);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CorrectionDataFormatProxy getLocalCorrectionDataFormat() {
    // CorrectionDataFormatProxy travels as an int in both directions, cast without validation, as
    // with LocalCorrectionTypeProxy.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalCorrectionDataFormat(CorrectionDataFormatProxy correctionDataFormat) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(swigCPtr, (int)correctionDataFormat);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
