/*
 * Wraps a native fast-static time parameter object holding three unsigned values, Time4SV, Time5SV
 * and Time6SV, each read and written by a get/set pair that calls straight into the native object.
 * It derives from ILogParameterProxy and frees the native object through the ownership flag it
 * shares with its base, so this class's Dispose clears that flag before the base one runs.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;



public class ILogFastStaticTimeParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Only the upcast copy of the pointer goes to the base, so each level calls native code with a
  /// pointer of its own type.
  /// </summary>
  internal ILogFastStaticTimeParameterProxy(IntPtr cPtr, bool cMemoryOwn)
    : base(BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogFastStaticTimeParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogFastStaticTimeParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from deleting twice; on
    // a second call the handle is already zero and only base.Dispose runs again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogFastStaticTimeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogFastStaticTimeParameterProxy) {
      equal = (((ILogFastStaticTimeParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// The cast keeps the low 32 bits of the handle, so a handle of 0x100000010 hashes to 0x10; equal
  /// proxies still share a hash because Equals compares the same handle.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual uint getTime4SV() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_getTime4SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value reaches the native object unchanged with no managed range check, and a native
  /// failure surfaces as the exception thrown on the next line.
  /// </summary>
  public virtual void setTime4SV(uint time) {
    BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_setTime4SV(swigCPtr, time);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getTime5SV() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_getTime5SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTime5SV(uint time) {
    BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_setTime5SV(swigCPtr, time);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getTime6SV() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_getTime6SV(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTime6SV(uint time) {
    BrimetoBrasatecGnssPINVOKE.ILogFastStaticTimeParameterProxy_setTime6SV(swigCPtr, time);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
