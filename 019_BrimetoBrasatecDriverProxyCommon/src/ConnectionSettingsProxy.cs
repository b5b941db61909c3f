/*
 * Wraps a native connection settings object that takes connection parameters. Equality and hashing
 * use the native address, and Dispose frees the native object only when owned.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ConnectionSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnectionSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ConnectionSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers around the same native object compare equal. Any two disposed wrappers also
  /// compare equal, because both hold a zero handle.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ConnectionSettingsProxy)
      equal = (((ConnectionSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncating the 64-bit address to int still gives equal handles equal hashes, matching
    // Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addConnectionParameter(IConnectionParameterProxy connectionParameter) {
    // A null parameter is sent as a zero handle through getCPtr.
    BrimetoBrasatecCommonPINVOKE.ConnectionSettingsProxy_addConnectionParameter(swigCPtr, IConnectionParameterProxy.getCPtr(connectionParameter));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
