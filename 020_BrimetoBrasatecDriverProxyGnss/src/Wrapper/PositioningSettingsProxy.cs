/*
 * Owns a native positioning-settings object created by the public constructor and lets callers add
 * parameter objects to it, each through a native call followed by a pending-exception check.
 * Identity is the native address: Equals and GetHashCode use the handle, not any settings
 * contents.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class PositioningSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_PositioningSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PositioningSettingsProxy)
      equal = (((PositioningSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Casts the handle value to int; after Dispose the handle is zero, so a disposed proxy hashes
    // to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PositioningSettingsProxy() : this(BrimetoBrasatecGnssPINVOKE.new_PositioningSettingsProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void add(IPositioningParameterProxy parameter) {
    // A null parameter goes through getCPtr as a zero handle. Only the native pointer is passed,
    // and the parameter's own ownership flag is left unchanged.
    BrimetoBrasatecGnssPINVOKE.PositioningSettingsProxy_add(swigCPtr, IPositioningParameterProxy.getCPtr(parameter));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
