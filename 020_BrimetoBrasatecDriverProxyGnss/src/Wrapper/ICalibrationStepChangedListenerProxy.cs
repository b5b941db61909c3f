/*
 * Lets managed code receive calibration step changes from native code. A subclass overrides
 * onCalibrationStepChanged, and native code reaches that override through one static delegate. The
 * public constructor creates and owns a native listener, then connects it. Connecting stores a
 * weak handle to this object in a static map keyed by the native address, and callbacks look their
 * target up there. Dispose deletes the native object and then removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepChangedListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICalibrationStepChangedListenerProxy(swigCPtr);
          // Removes the entry keyed by this native address, which swigCPtr still holds at this
          // point, so this must run before the handle is zeroed below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStepChangedListenerProxy)
      equal = (((ICalibrationStepChangedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Owns the native object it creates (true). Connecting runs only after the pending-error check,
  /// so a failed creation throws without registering anything.
  /// </summary>
  public ICalibrationStepChangedListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ICalibrationStepChangedListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base version calls the native implementation; callbacks from native code are routed to a
  /// subclass's override instead.
  /// </summary>
  public virtual void onCalibrationStepChanged(ICalibrationStepProxy step) {
    BrimetoBrasatecGnssPINVOKE.ICalibrationStepChangedListenerProxy_onCalibrationStepChanged(swigCPtr, ICalibrationStepProxy.getCPtr(step));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // A weak handle does not keep this object alive, so callbacks can find it only while something
    // else still references it.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The entry is added only when a subclass declares the override. ContainsKey keeps a second
    // connect for the same native address from throwing in Add.
    if (SwigDerivedClassHasMethod("onCalibrationStepChanged", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    // Every instance hands over the same static delegate; native code tells instances apart by the
    // address it passes back.
    BrimetoBrasatecGnssPINVOKE.ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks for the method, public or not, with exactly one ICalibrationStepProxy parameter. It
    // counts as overridden only when the declaring type is a subclass, so the base's own method
    // gives false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr intPtr, IntPtr step);

  /// <summary>
  /// Native code passes the listener's own address, which is the map key. If the target has been
  /// collected since connecting, the handle gives null and the call is dropped. The step is wrapped
  /// without ownership, so the callee's wrapper never deletes the native step.
  /// </summary>
  private static void SwigDirectoronCalibrationStepChanged(IntPtr intPtr, IntPtr step) {
    ICalibrationStepChangedListenerProxy target;
    lock (directorMap) {
      target = (ICalibrationStepChangedListenerProxy)directorMap[intPtr].Target;
    }
    if (target == null) return;
    target.onCalibrationStepChanged(((step == IntPtr.Zero) ? null : new ICalibrationStepProxy(step, false)));
  }

  /// <summary>
  /// Static, so the delegate outlives every instance and stays callable from native code.
  /// </summary>
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectoronCalibrationStepChanged);

  /// <summary>
  /// Parameter list used by the reflection lookup to find the onCalibrationStepChanged overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ICalibrationStepProxy) };

  /// <summary>
  /// Shared by all instances and locked on every access: connect, disconnect and each callback
  /// lookup.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
