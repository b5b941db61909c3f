/*
 * Wraps a native RTK feature that carries a user id, and reads and writes that id through
 * P/Invoke. The base feature wrapper is built from an upcast pointer, and this class keeps the
 * derived pointer. The two share one ownership flag, so Dispose deletes the native object at most
 * once before base.Dispose clears the base handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKFeatureUserIdentificationProxy : IRTKFeatureProxy {
  private HandleRef swigCPtr;

  internal IRTKFeatureUserIdentificationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRTKFeatureUserIdentificationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureUserIdentificationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureUserIdentificationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers, such as those from
        // IRTKFeatureProxy.getRTKFeatureUserIdentification, skip the delete and only zero the
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKFeatureUserIdentificationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRTKFeatureUserIdentificationProxy)
		equals = ((IRTKFeatureUserIdentificationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }
  
  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }
  
  

  public virtual string getUserId() {
    // The string comes back through P/Invoke marshalling; a pending native exception replaces the
    // return value.
    string ret = BrimetoBrasatecGnssPINVOKE.IRTKFeatureUserIdentificationProxy_getUserId(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUserId(string userId) {
    // The id is marshalled as a string, and any pending native exception is rethrown after the
    // call.
    BrimetoBrasatecGnssPINVOKE.IRTKFeatureUserIdentificationProxy_setUserId(swigCPtr, userId);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
