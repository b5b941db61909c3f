/*
 * Adds one typed pointer level between the Brimeto configuration proxy and its Satel and
 * TransparentFST subclasses. Ownership and equality follow the same scheme as the other proxies.
 * Dispose clears this level and then hands off to the Brimeto base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sits between IRadioConfigurationBrimetoProxy and the Satel and TransparentFST views. It adds no
/// settings of its own, only its own typed native pointer.
/// </summary>
public class IRadioConfigurationPacificCrestProxy : IRadioConfigurationBrimetoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted by this class's upcast entry point before going to the base, so each
  /// ancestor receives a pointer typed for itself.
  /// </summary>
  internal IRadioConfigurationPacificCrestProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IRadioConfigurationPacificCrestProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRadioConfigurationPacificCrestProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationPacificCrestProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs after a subclass has cleared its own pointer, and before the Brimeto and root levels run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRadioConfigurationPacificCrestProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationPacificCrestProxy)
      equal = (((IRadioConfigurationPacificCrestProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
