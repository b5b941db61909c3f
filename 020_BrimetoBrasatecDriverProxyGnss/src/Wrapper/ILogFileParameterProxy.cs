/*
 * Wraps a native file parameter object whose path and name strings are read and written through
 * native calls, with disposal sharing the ownership flag of ILogParameterProxy.
 */
using System;
using System.Runtime.InteropServices;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;



public class ILogFileParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogFileParameterProxy(IntPtr cPtr, bool cMemoryOwn)
    : base(BrimetoBrasatecGnssPINVOKE.ILogFileParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogFileParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which suppresses finalization on its first run, so a wrapper
  /// disposed explicitly is not finalized again.
  /// </summary>
  ~ILogFileParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so the delete is skipped and only
      // the base is told to clear its handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogFileParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogFileParameterProxy) {
      equal = (((ILogFileParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The string is converted by the marshalling declared on the native import, and a pending native
  /// exception replaces the return value.
  /// </summary>
  public virtual string getFilePath() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILogFileParameterProxy_getFilePath(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path and name are set by separate calls; a native failure in one throws here without undoing a
  /// value already set by the other.
  /// </summary>
  public virtual void setFilePath(string filePath) {
    BrimetoBrasatecGnssPINVOKE.ILogFileParameterProxy_setFilePath(swigCPtr, filePath);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFileName() {
    string ret = BrimetoBrasatecGnssPINVOKE.ILogFileParameterProxy_getFileName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFileName(string fileName) {
    BrimetoBrasatecGnssPINVOKE.ILogFileParameterProxy_setFileName(swigCPtr, fileName);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
