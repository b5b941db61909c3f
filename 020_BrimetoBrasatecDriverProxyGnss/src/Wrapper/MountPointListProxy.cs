/*
 * Wraps a native list of mount point names backed by a StringVectorGNSS. It can be built from such
 * a vector, with no arguments, or as a copy of another proxy, and each constructor gives this
 * wrapper ownership of the new native object and rethrows any pending native exception. getList
 * exposes the stored vector through a non-owning wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class MountPointListProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MountPointListProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MountPointListProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MountPointListProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_MountPointListProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is MountPointListProxy) {
      equals = (((System.IntPtr)((MountPointListProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equals;
  }
  

  public override int GetHashCode() {
    // Derived from the native address, matching Equals, which compares the same address.
    return (int)(((System.IntPtr)swigCPtr.Handle).ToInt64());
  }


  public MountPointListProxy(StringVectorGNSS mountPointList) : this(BrimetoBrasatecGnssPINVOKE.new_MountPointListProxy__SWIG_0(StringVectorGNSS.getCPtr(mountPointList)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public MountPointListProxy() : this(BrimetoBrasatecGnssPINVOKE.new_MountPointListProxy__SWIG_1(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// copyMe passes through getCPtr, so a null copyMe reaches the native copy as a zero pointer.
  /// </summary>
  public MountPointListProxy(MountPointListProxy copyMe) : this(BrimetoBrasatecGnssPINVOKE.new_MountPointListProxy__SWIG_2(getCPtr(copyMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVectorGNSS getList() {
    // The false flag means disposing the returned vector does not delete the list held by this
    // proxy.
    StringVectorGNSS ret = new StringVectorGNSS(BrimetoBrasatecGnssPINVOKE.MountPointListProxy_getList(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
