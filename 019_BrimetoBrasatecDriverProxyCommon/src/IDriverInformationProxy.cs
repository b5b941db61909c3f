/*
 * Read-only wrapper over a native driver-information object that exposes five string values. Each
 * getter calls its native function with the stored pointer and rethrows any exception the native
 * side recorded before returning the string. Instances obtained from
 * IDriverProxy.getDriverInformation are created without ownership, so disposing them only clears
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class IDriverInformationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; this class has no constructor
  /// that creates one itself.
  /// </summary>
  public IDriverInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // After the first call the handle is zero, so repeated Dispose calls delete nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IDriverInformationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDriverInformationProxy)
      equal = (((IDriverInformationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the pointer survive the cast; for example, a handle of 0x200000004
    // hashes to 4.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getUniqueId() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverInformationProxy_getUniqueId(swigCPtr);
    // The pending-exception check runs after the string is read, so on a native failure ret is
    // discarded and the exception is thrown instead.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDisplayName() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverInformationProxy_getDisplayName(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getVersion() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverInformationProxy_getVersion(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCopyright() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverInformationProxy_getCopyright(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getLicenseName() {
    string ret = BrimetoBrasatecCommonPINVOKE.IDriverInformationProxy_getLicenseName(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
