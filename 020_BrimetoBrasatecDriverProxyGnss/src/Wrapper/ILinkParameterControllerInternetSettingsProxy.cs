/*
 * Wraps a native internal-settings controller for an internet link so managed code can register
 * link-error listeners, attach and read back a TCP communicator, switch the SSL flag and trigger a
 * reconnect. Each method passes the native handle to a matching entry point in
 * BrimetoBrasatecGnssPINVOKE. It then rethrows any exception the native layer queued, so a native
 * error reaches the caller as soon as the call returns. The handle stays valid until Dispose sets
 * it to zero.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterControllerInternetSettingsProxy : ILinkParameterProxy {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class keeps its own upcast
  /// pointer, and each is cleared by its own Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// A null proxy maps to a zero handle, so passing null to a native call hands it a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static new HandleRef getCPtr(ILinkParameterControllerInternetSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the proxy is collected without an explicit Dispose call.
  /// </summary>
  ~ILinkParameterControllerInternetSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when the inherited ownership flag is set. The flag is cleared
  /// before the delete and the handle zeroed after it, so a second Dispose, or the finalizer after
  /// Dispose, does no native work. base.Dispose then releases the base-class handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterControllerInternetSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The base class gets the pointer converted by the upcast entry point, while this class keeps
  /// the raw pointer; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ILinkParameterControllerInternetSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Two proxies are equal when they wrap the same native address, whichever wrapper instances they
  /// are.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterControllerInternetSettingsProxy)
      equal = (((ILinkParameterControllerInternetSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// The 64-bit address is cut to its low 32 bits, so 0x1_0000_0010 hashes to 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual void addLinkErrorListener(ILinkErrorListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeLinkErrorListener(ILinkErrorListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null communicator is passed as a zero handle.
  /// </summary>
  public virtual void setCommunicator(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy communicator) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_setCommunicator(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy.getCPtr(communicator));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseSSL() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_getUseSSL(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseSSL(bool ssl) {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_setUseSSL(swigCPtr, ssl);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy getCommunicator() {
    // A zero pointer gives null. Otherwise each call builds a new non-owning wrapper, so disposing
    // the returned object leaves the native communicator alive.
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_getCommunicator(swigCPtr);
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reconnectLink() {
    BrimetoBrasatecGnssPINVOKE.ILinkParameterControllerInternetSettingsProxy_reconnectLink(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
