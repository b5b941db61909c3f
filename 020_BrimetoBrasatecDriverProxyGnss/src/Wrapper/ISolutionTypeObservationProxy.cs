/*
 * Exposes the solution type of a native observation object as a SolutionTypeProxy enum value. It
 * does this by casting the integer the native getter returns. Lifetime, equality and hashing
 * follow the shared owned-or-borrowed native pointer pattern.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISolutionTypeObservationProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISolutionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISolutionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISolutionTypeObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership first makes repeated Dispose calls harmless.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISolutionTypeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISolutionTypeObservationProxy)
      equal = (((ISolutionTypeObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Hash is the native address cut to 32 bits, consistent with address-based Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SolutionTypeProxy getSolutionType() {
    // The native integer is cast without checking, so a number with no named SolutionTypeProxy
    // member still yields an enum value rather than an error.
    SolutionTypeProxy ret = (SolutionTypeProxy)BrimetoBrasatecGnssPINVOKE.ISolutionTypeObservationProxy_getSolutionType(swigCPtr);
    // Checked after the cast but before returning, so a pending native exception wins over the
    // cast value.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
