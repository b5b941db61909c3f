/*
 * Wraps a native record of a receiver file's name, size and creation value. The public constructor
 * sends those three values to the native side and owns the object it creates, while the three
 * getters read them back with native calls. Wrappers made by internal code, such as
 * ReceiverFileInfoVector elements, are created without ownership and never delete the record.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ReceiverFileInfoProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReceiverFileInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ReceiverFileInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two proxies are equal only when they wrap the same native address. Two separately constructed
  /// records with identical name, size and creation value are not equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReceiverFileInfoProxy)
      equal = (((ReceiverFileInfoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The size is passed as a uint, and created travels as a raw long in both directions; this code
  /// applies no time conversion.
  /// </summary>
  public ReceiverFileInfoProxy(string fileName, uint size, long created) : this(BrimetoBrasatecGnssPINVOKE.new_ReceiverFileInfoProxy(fileName, size, created), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFileName() {
    string ret = BrimetoBrasatecGnssPINVOKE.ReceiverFileInfoProxy_getFileName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns exactly the long held natively, the same raw value given to the constructor when this
  /// wrapper created the record.
  /// </summary>
  public virtual long getCreated() {
    long ret = BrimetoBrasatecGnssPINVOKE.ReceiverFileInfoProxy_getCreated(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getSize() {
    uint ret = BrimetoBrasatecGnssPINVOKE.ReceiverFileInfoProxy_getSize(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
