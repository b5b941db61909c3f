/*
 * Lets managed code receive correction-data updates from native code by subclassing this listener
 * and overriding onCorrectionDataReceivedUpdate. The public constructor creates the native
 * listener and then hands it a static delegate. When native code fires, that delegate finds the
 * managed object in a static map keyed by native pointer and calls its override. Only subclasses
 * that actually override the method are entered in the map, and Dispose removes the entry after
 * deleting the native listener.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataReceivedListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataReceivedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataReceivedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataReceivedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataReceivedListenerProxy(swigCPtr);
          // This runs only for owned wrappers, which includes every one made by the public
          // constructor, so the map entry goes away together with the native listener.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataReceivedListenerProxy)
      equal = (((ICorrectionDataReceivedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Ownership is true, so this wrapper deletes the native listener on Dispose.
  /// </summary>
  public ICorrectionDataReceivedListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ICorrectionDataReceivedListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // Connecting comes after the native listener exists, because its pointer is both the map key
    // and the target that receives the delegate.
    SwigDirectorConnect();
  }

  public virtual void onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy correctionDataReceivedUpdate) {
    // This base implementation forwards to the native listener's own handler; an override in a
    // subclass replaces this path.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(swigCPtr, CorrectionDataReceivedUpdateProxy.getCPtr(correctionDataReceivedUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // A weak handle lets the listener be collected even while registered, so the map never keeps
    // it alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only an override declared in a subclass registers the object; a plain instance of this class
    // never enters the map.
    if (SwigDerivedClassHasMethod("onCorrectionDataReceivedUpdate", swigMethodTypes0))
      lock(directorMap) {
        // The ContainsKey check keeps Dictionary.Add from throwing when the same native address is
        // already present.
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    // The delegate is held in a static field, so it stays referenced and cannot be collected while
    // native code holds it.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataReceivedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The search covers public and non-public instance methods that take exactly one
    // CorrectionDataReceivedUpdateProxy parameter.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Finding the method declared on this base class means there is no override, so the check
    // requires a declaring type that derives from it.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICorrectionDataReceivedListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate void SwigDelegateICorrectionDataReceivedListenerProxy_0(IntPtr intPtr, IntPtr correctionDataReceivedUpdate);

  private static void SwigDirectoronCorrectionDataReceivedUpdate(IntPtr intPtr, IntPtr correctionDataReceivedUpdate) {
    ICorrectionDataReceivedListenerProxy target;
    lock (directorMap) {
      // The indexer throws KeyNotFoundException if this pointer was never registered or has
      // already been removed.
      target = (ICorrectionDataReceivedListenerProxy)directorMap[intPtr].Target;
    }
    // Target is null once the weakly held listener has been collected, and the callback then does
    // nothing.
    if (target == null) return;
    // The update is wrapped without ownership, so disposing it here would not delete the native
    // update.
    target.onCorrectionDataReceivedUpdate(((correctionDataReceivedUpdate == IntPtr.Zero) ? null : new CorrectionDataReceivedUpdateProxy(correctionDataReceivedUpdate, false)));
  }

  private static SwigDelegateICorrectionDataReceivedListenerProxy_0 swigDelegate0 = new SwigDelegateICorrectionDataReceivedListenerProxy_0(SwigDirectoronCorrectionDataReceivedUpdate);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CorrectionDataReceivedUpdateProxy) };

  /// <summary>
  /// The map is shared by all instances and threads, so every access takes a lock on the map
  /// itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
