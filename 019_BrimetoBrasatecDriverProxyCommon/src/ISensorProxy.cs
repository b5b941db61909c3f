/*
 * Wraps a native sensor and exposes its connection handling to managed code: listener
 * registration, connection settings and state, queries on supported connection types, parameter
 * types and disconnect modes, and the connect, cancel and disconnect calls. Enum arguments cross
 * the boundary as ints, and enum results are cast back from ints. Each of these methods forwards
 * to one native entry point and then rethrows any exception the native call recorded. Ownership of
 * returned wrappers differs by method: settings come back non-owning, while vectors and newly
 * created parameters are owned by the caller's wrapper.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorProxy : IBrasatecInterfaceProviderProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base provider wrapper receives the upcast-converted pointer; this class keeps the original
  /// for its own native calls.
  /// </summary>
  public ISensorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ISensorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ISensorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is ISensorProxy) {
      returnValue = (((ISensorProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    // Only the listener's native pointer is passed; a null listener goes across as a zero handle.
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    // Passes the listener's native pointer the same way addConnectionStateChangedListener does.
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ConnectionSettingsProxy getConnectionSettings() {
    // false: the returned wrapper does not own the native settings object, so disposing it does
    // not delete it.
    ConnectionSettingsProxy ret = new ConnectionSettingsProxy(BrimetoBrasatecCommonPINVOKE.ISensorProxy_getConnectionSettings(swigCPtr), false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionStateProxy getConnectionState() {
    int ret = BrimetoBrasatecCommonPINVOKE.ISensorProxy_getConnectionState(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a native value with no matching
    // ConnectionStateProxy member still comes back as that number.
    return (ConnectionStateProxy)ret;
  }

  public virtual bool isConnectionTypeSupported(ConnectionTypeProxy connectionType) {
    // The enum crosses as its underlying int value.
    bool ret = BrimetoBrasatecCommonPINVOKE.ISensorProxy_isConnectionTypeSupported(swigCPtr, (int)connectionType);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isConnectionParameterTypeSupported(ConnectionTypeProxy connectionType, ConnectionParameterTypeProxy connectionParameterType) {
    // Both enums are passed as ints, in the order type first, then parameter type.
    bool ret = BrimetoBrasatecCommonPINVOKE.ISensorProxy_isConnectionParameterTypeSupported(swigCPtr, (int)connectionType, (int)connectionParameterType);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionTypeVector listSupportedConnectionTypes() {
    // true: the caller's wrapper owns the returned native vector and deletes it on Dispose or
    // finalization.
    ConnectionTypeVector ret = new ConnectionTypeVector(BrimetoBrasatecCommonPINVOKE.ISensorProxy_listSupportedConnectionTypes(swigCPtr), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionParameterTypeVector listSupportedConnectionParameterTypes(ConnectionTypeProxy connectionType) {
    // Owned by the returned wrapper, like the connection type vector.
    ConnectionParameterTypeVector ret = new ConnectionParameterTypeVector(BrimetoBrasatecCommonPINVOKE.ISensorProxy_listSupportedConnectionParameterTypes(swigCPtr, (int)connectionType), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterProxy createConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    // Also owned by the returned wrapper, so the new native parameter is deleted when that wrapper
    // is disposed.
    IConnectionParameterProxy ret = new IConnectionParameterProxy(BrimetoBrasatecCommonPINVOKE.ISensorProxy_createConnectionParameter(swigCPtr, (int)connectionParameterType), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void cancelConnect() {
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_cancelConnect(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disconnect() {
    // The two disconnect overloads map to separate native entry points; this one takes no mode.
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_disconnect__SWIG_0(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void connect(ConnectionSettingsProxy connectionSettings) {
    // A null settings wrapper goes across as a zero handle.
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_connect(swigCPtr, ConnectionSettingsProxy.getCPtr(connectionSettings));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DisconnectModeVector listSupportedDisconnectModes() {
    DisconnectModeVector ret = new DisconnectModeVector(BrimetoBrasatecCommonPINVOKE.ISensorProxy_listSupportedDisconnectModes(swigCPtr), true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(DisconnectModeProxy disconnectMode) {
    // Checks a disconnect mode, passed as an int, against the native sensor.
    bool ret = BrimetoBrasatecCommonPINVOKE.ISensorProxy_isSupported(swigCPtr, (int)disconnectMode);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void disconnect(DisconnectModeProxy disconnectMode) {
    // Forwards the mode as an int to the mode-taking native disconnect, followed by the same
    // pending-exception check as the other forwarding methods.
    BrimetoBrasatecCommonPINVOKE.ISensorProxy_disconnect__SWIG_1(swigCPtr, (int)disconnectMode);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
