/*
 * Wraps a native PPP RTK feature and reads and writes its name through P/Invoke. The base feature
 * wrapper holds the upcast pointer. Dispose deletes the native feature only when this wrapper owns
 * it, and it clears the shared ownership flag first so base.Dispose does not delete it again.
 * Wrappers returned by IRTKFeatureProxy.getRTKFeaturePPP never own.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeaturePPPProxy : IRTKFeatureProxy {
  private HandleRef swigCPtr;

  internal IRTKFeaturePPPProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRTKFeaturePPPProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeaturePPPProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeaturePPPProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the base.Dispose call below only zeroes its
          // own handle.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKFeaturePPPProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRTKFeaturePPPProxy)
		equals = ((IRTKFeaturePPPProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }
  
  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }
  
  

  public virtual string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.IRTKFeaturePPPProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    // The name is marshalled as a string. A native failure left pending is rethrown here, so a
    // failed set surfaces to the caller.
    BrimetoBrasatecGnssPINVOKE.IRTKFeaturePPPProxy_setName(swigCPtr, name);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
