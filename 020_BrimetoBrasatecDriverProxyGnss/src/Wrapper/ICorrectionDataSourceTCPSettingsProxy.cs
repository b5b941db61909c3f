/*
 * Wraps a native TCP correction data source so managed code can read and change its server address
 * and port and register connection status listeners. It follows the same pattern as the other
 * correction source wrappers: it keeps its own native pointer, passes an upcast pointer to
 * ICorrectionDataSourceProxy, forwards each call to a BrimetoBrasatecGnssPINVOKE entry point and
 * rethrows any pending native exception afterwards. Disposal deletes the native object only when
 * the wrapper owns it, then hands off to the base class.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceTCPSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class and the original pointer stays here, and cMemoryOwn
  /// sets the inherited ownership flag that Dispose checks.
  /// </summary>
  internal ICorrectionDataSourceTCPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceTCPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceTCPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceTCPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the same lock, after this class's pointer has been released.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceTCPSettingsProxy) {
      // Equality and the hash below depend only on the native address, so two wrappers around one
      // native object compare equal.
      equal = (((ICorrectionDataSourceTCPSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    // A null listener becomes a zero handle through getCPtr rather than raising a managed error.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getServerAddress() {
    // A native error that occurs while reading the address is thrown here, and the partly read
    // value is dropped.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_getServerAddress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setServerAddress(string serverAddress) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_setServerAddress(swigCPtr, serverAddress);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getServerPort() {
    int ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_getServerPort(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setServerPort(int port) {
    // The port reaches the native side as an int without any range check in this wrapper.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceTCPSettingsProxy_setServerPort(swigCPtr, port);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
