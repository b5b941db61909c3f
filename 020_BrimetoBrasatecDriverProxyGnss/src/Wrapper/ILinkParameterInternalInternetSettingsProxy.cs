/*
 * Wraps a native internal-internet link parameter that holds PIN, APN, user and password values as
 * strings. Each getter and setter passes the string to or from a native entry point and rethrows
 * any exception the native layer queued. Lifetime, equality and hashing follow the same handle
 * rules as the other link-parameter proxies.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterInternalInternetSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// null gives a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static new HandleRef getCPtr(ILinkParameterInternalInternetSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalInternetSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this proxy owns it, then zeroes the handle so later calls
  /// skip the delete; base.Dispose releases the base handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterInternalInternetSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps the raw one for its own entry points.
  /// </summary>
  internal ILinkParameterInternalInternetSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterInternalInternetSettingsProxy)
      equal = (((ILinkParameterInternalInternetSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// Cuts the address to its low 32 bits for the hash.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string getPIN() {
    // The result is a managed string built from the native value; only setPIN changes the stored
    // setting.
    string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_getPIN(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values pass through unchecked; whether null or empty is accepted is up to the native setter,
  /// and any exception it queues is thrown on the next line.
  /// </summary>
  public virtual void setPIN(string PIN) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_setPIN(swigCPtr, PIN);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getAPN() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_getAPN(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAPN(string APN) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_setAPN(swigCPtr, APN);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getUser() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_getUser(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUser(string user) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_setUser(swigCPtr, user);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getPassword() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_getPassword(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPassword(string password) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterInternalInternetSettingsProxy_setPassword(swigCPtr, password);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
