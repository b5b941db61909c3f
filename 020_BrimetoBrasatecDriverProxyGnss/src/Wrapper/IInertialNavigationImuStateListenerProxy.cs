/*
 * Lets a managed subclass receive IMU state updates from native code, and lets managed code
 * forward a state update to the native listener. Construction creates the native listener and then
 * connects it. If reflection finds an override of onImuStateUpdate, a weak handle to the instance
 * goes into the static directorMap0 under the native address and swigDelegate0 goes to native
 * code. Native calls arrive at SwigDirectoronImuStateUpdate, which looks the instance up by
 * address and runs the override. Dispose deletes an owned native listener and drops the map entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class IInertialNavigationImuStateListenerProxy :  global::System.IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When set, Dispose deletes the native listener; the public constructor always passes
        /// true.
        /// </summary>
        protected bool swigCMemOwn;
    
        internal IInertialNavigationImuStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IInertialNavigationImuStateListenerProxy obj) {
          if (obj != null) {
              return obj.swigCPtr;
          } else {
              return new HandleRef(null, IntPtr.Zero);
          }
        }
    
        ~IInertialNavigationImuStateListenerProxy() {
          Dispose();
        }
    
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecGnssPINVOKE.delete_IInertialNavigationImuStateListenerProxy(swigCPtr);
                        // Must run while swigCPtr still holds the address, because that address is
                        // the map key; the reset two lines below would leave nothing to remove.
                        // Remove returns quietly when no override was registered.
                        SwigDirectorDisconnect();
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // A later Dispose or finalizer run finds a zero handle, so the native delete
                // happens at most once per wrapper.
                GC.SuppressFinalize(this);
            }
        }
    
        public override bool Equals(object obj)
        {
            bool equals = false;
            if (obj is IInertialNavigationImuStateListenerProxy)
                equals = ((IInertialNavigationImuStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            // Only the low 32 bits of the address survive the int cast; Equals still compares the
            // full address.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// Weak, so holding it in the static map does not stop the listener from being collected.
        /// </summary>
        private GCHandle _gcHandle;

        public virtual void onImuStateUpdate(InertialNavigationImuStateUpdateProxy imuStateUpdate) {
            // Forwards the update's native address; getCPtr turns a null update into a zero
            // address.
            BrimetoBrasatecGnssPINVOKE.IInertialNavigationImuStateListenerProxy_onImuStateUpdate(swigCPtr, InertialNavigationImuStateUpdateProxy.getCPtr(imuStateUpdate));
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IInertialNavigationImuStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IInertialNavigationImuStateListenerProxy(), true) {
            // Throws before SwigDirectorConnect, so a failed native creation never reaches the
            // shared map.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect() {
          // The handle is allocated on every connect, even when no override is found and it is not
          // stored.
          _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

          // Example: a subclass that overrides
          // onImuStateUpdate(InertialNavigationImuStateUpdateProxy) gives true; an overload with
          // other parameter types does not match and gives false.
          bool hasDerivedMethod = SwigDerivedClassHasMethod("onImuStateUpdate", swigMethodTypes0);
          if (hasDerivedMethod)
            lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

          // A null delegate is passed when there is no override, so only mapped instances are
          // handed the callback.
          BrimetoBrasatecGnssPINVOKE.IInertialNavigationImuStateListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
        }

        private void SwigDirectorDisconnect() {
          lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // Reflection over the runtime type returns the most-derived version of each virtual
          // method, together with the non-public methods.
          var methodInfos = new List<System.Reflection.MethodInfo>(GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public));
          System.Reflection.MethodInfo methodInfo = methodInfos.Find(mi => mi.Name.Equals(methodName) &&
                                                                     mi.GetParameters().Length == methodTypes.Length &&
                                                                     mi.GetParameters().Zip(methodTypes, (pi, type) => pi.ParameterType == type).All(x => x == true));
          // True only when the matching method is declared in a strict subclass, meaning that it
          // is overridden; the base's own method gives false.
          return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IInertialNavigationImuStateListenerProxy));
        }

        [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIInertialNavigationImuStateListenerProxy_0))]
        private static void SwigDirectoronImuStateUpdate(IntPtr intPtr, IntPtr imuStateUpdate) {
            IInertialNavigationImuStateListenerProxy target;
            lock (directorMap0) {
              // Throws KeyNotFoundException for an address with no entry; only the lookup runs
              // inside the lock.
              target = (IInertialNavigationImuStateListenerProxy)directorMap0[intPtr].Target;
            }
            // Null once the managed listener has been collected; the update is then ignored.
            if (target == null) return;
            // The native update is wrapped without ownership, so its memory stays with the native
            // caller.
            target.onImuStateUpdate(new InertialNavigationImuStateUpdateProxy(imuStateUpdate, false));
        }
    
            public class ObjCRuntime
        {
            public ObjCRuntime()
            {
            }

            public class MonoPInvokeCallbackAttribute : System.Attribute
            {
                private Type type;
                public MonoPInvokeCallbackAttribute(Type t)
                {
                    type = t;
                }
            }

            public class MonoNativeFunctionWrapperAttribute : System.Attribute
            {
                public MonoNativeFunctionWrapperAttribute()
                {
                }
            }
        }

        [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
        public delegate void SwigDelegateIInertialNavigationImuStateListenerProxy_0(IntPtr intPtr, IntPtr imuStateUpdate);

        /// <summary>
        /// Static, so the delegate is never collected while native code may still call through its
        /// pointer.
        /// </summary>
        private static SwigDelegateIInertialNavigationImuStateListenerProxy_0 swigDelegate0 = new SwigDelegateIInertialNavigationImuStateListenerProxy_0(SwigDirectoronImuStateUpdate);
        
        /// <summary>
        /// The exact parameter list that the override must have.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(InertialNavigationImuStateUpdateProxy) };
        /// <summary>
        /// Shared across all instances and guarded by its own lock on every read and write.
        /// </summary>
        private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

    }
}
