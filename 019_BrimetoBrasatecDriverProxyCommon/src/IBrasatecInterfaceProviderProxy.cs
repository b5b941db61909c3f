/*
 * Hands out a device's interfaces by type and reports which types are supported. getInterface
 * wraps the returned address as a general IBrasatecInterfaceProxy without ownership. That general
 * proxy is what the static converters, such as getBrasatecCalibration and
 * getBrasatecSubscriptions, accept in order to produce a specific interface.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecInterfaceProviderProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IBrasatecInterfaceProviderProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecInterfaceProviderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecInterfaceProviderProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a proxy that owns the native provider deletes it; a proxy that does not own it just
        // forgets the address.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecInterfaceProviderProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecInterfaceProviderProxy)
      equal = (((IBrasatecInterfaceProviderProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IBrasatecInterfaceProxy getInterface(BrasatecInterfaceTypeProxy interfaceType) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecInterfaceProviderProxy_getInterface(swigCPtr, (int)interfaceType);
    // Ownership is false, so disposing the returned interface leaves it alive on the native side.
    // A zero address from native code becomes null.
    IBrasatecInterfaceProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecInterfaceProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isInterfaceSupported(BrasatecInterfaceTypeProxy interfaceType) {
    // The interface type is passed to native code as its int value.
    bool ret = BrimetoBrasatecCommonPINVOKE.IBrasatecInterfaceProviderProxy_isInterfaceSupported(swigCPtr, (int)interfaceType);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
