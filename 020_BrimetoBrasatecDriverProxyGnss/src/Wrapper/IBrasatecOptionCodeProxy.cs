/*
 * Exposes a native option-code interface through a managed wrapper holding a typed pointer and an
 * inherited ownership flag. Its one operation sends a code string to the native object, and any
 * native exception is rethrown. Wrappers are obtained from a generic IBrasatecInterfaceProxy with
 * getBrasatecOptionCode, which never takes ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecOptionCodeProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the SWIGUpcast pointer while swigCPtr keeps cPtr itself. Both refer to the
  /// same native object.
  /// </summary>
  internal IBrasatecOptionCodeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecOptionCodeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecOptionCodeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecOptionCodeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Already-disposed wrappers skip this block, which makes Dispose idempotent.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecOptionCodeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecOptionCodeProxy)
      equal = (((IBrasatecOptionCodeProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void installOptionCode(string code) {
    // The managed string goes straight to the interop call. Any native failure is raised by the
    // pending-exception check on the next line.
    BrimetoBrasatecGnssPINVOKE.IBrasatecOptionCodeProxy_installOptionCode(swigCPtr, code);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecOptionCodeProxy getBrasatecOptionCode(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecOptionCodeProxy_getBrasatecOptionCode(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is not owned, so disposing it leaves the native object alive. It is null if the
    // native lookup returns zero.
    IBrasatecOptionCodeProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecOptionCodeProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
