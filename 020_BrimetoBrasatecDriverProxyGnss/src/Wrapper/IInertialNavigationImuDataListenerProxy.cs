/*
 * Lets a managed subclass receive IMU data updates raised by native code, and lets managed code
 * forward an update to the native listener. The public constructor creates the native listener,
 * then SwigDirectorConnect uses reflection to check whether a subclass overrides onImuDataUpdate.
 * If one does, it stores a weak handle in the static directorMap0 under the native address and
 * gives swigDelegate0 to native code. A native call then enters SwigDirectoronImuDataUpdate, which
 * finds the instance by address and runs its override. Dispose deletes an owned native listener
 * and removes the map entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class IInertialNavigationImuDataListenerProxy :  global::System.IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native listener on Dispose; the public
        /// constructor sets it, and the internal constructor takes it from the caller.
        /// </summary>
        protected bool swigCMemOwn;
    
        internal IInertialNavigationImuDataListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IInertialNavigationImuDataListenerProxy obj) {
          if (obj != null) {
              return obj.swigCPtr;
          } else {
              return new HandleRef(null, IntPtr.Zero);
          }
        }
    
        ~IInertialNavigationImuDataListenerProxy() {
          Dispose();
        }
    
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecGnssPINVOKE.delete_IInertialNavigationImuDataListenerProxy(swigCPtr);
                        // Runs before swigCPtr is reset below, because the map is keyed by the
                        // current address and a zero address would match nothing; removing a key
                        // that was never added, as when no override was found, has no effect.
                        SwigDirectorDisconnect();
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // A second Dispose, or the finalizer after Dispose, finds a zero handle and makes
                // no native call.
                GC.SuppressFinalize(this);
            }
        }
    
        public override bool Equals(object obj)
        {
            bool equals = false;
            if (obj is IInertialNavigationImuDataListenerProxy)
                equals = ((IInertialNavigationImuDataListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// Weak handle to this wrapper, stored in directorMap0; it does not keep the wrapper alive,
        /// so once the wrapper is collected its Target is null.
        /// </summary>
        private GCHandle _gcHandle;

        public virtual void onImuDataUpdate(InertialNavigationImuDataUpdateProxy imuDataUpdate) {
            // Passes the update's native address to the native listener; a null update is passed
            // as a zero address.
            BrimetoBrasatecGnssPINVOKE.IInertialNavigationImuDataListenerProxy_onImuDataUpdate(swigCPtr, InertialNavigationImuDataUpdateProxy.getCPtr(imuDataUpdate));
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IInertialNavigationImuDataListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IInertialNavigationImuDataListenerProxy(), true) {
            // The pending error is checked before connecting, so a failed native creation throws
            // without registering the instance.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect() {
          _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

          // Example: for a class MyListener that overrides onImuDataUpdate this is true and the
          // instance is mapped; for a plain base instance it is false, no entry is added and a
          // null delegate is passed.
          bool hasDerivedMethod = SwigDerivedClassHasMethod("onImuDataUpdate", swigMethodTypes0);
          if (hasDerivedMethod)
            lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

          BrimetoBrasatecGnssPINVOKE.IInertialNavigationImuDataListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
        }

        private void SwigDirectorDisconnect() {
          lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // Collects the public and non-public instance methods of the runtime type, which include
          // inherited methods and any overrides.
          var methodInfos = new List<System.Reflection.MethodInfo>(GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public));
          // A match needs the same name and the exact parameter types, compared position by
          // position with methodTypes.
          System.Reflection.MethodInfo methodInfo = methodInfos.Find(mi => mi.Name.Equals(methodName) &&
                                                                     mi.GetParameters().Length == methodTypes.Length &&
                                                                     mi.GetParameters().Zip(methodTypes, (pi, type) => pi.ParameterType == type).All(x => x == true));
          // The match's DeclaringType is a subclass only when a derived class overrides the
          // method; a type is not a subclass of itself, so a method that is not overridden gives
          // false.
          return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IInertialNavigationImuDataListenerProxy));
        }

        [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIInertialNavigationImuDataListenerProxy_0))]
        private static void SwigDirectoronImuDataUpdate(IntPtr intPtr, IntPtr imuDataUpdate) {
            IInertialNavigationImuDataListenerProxy target;
            lock (directorMap0) {
              // The indexer throws if this address has no entry; entries exist only for instances
              // whose override was found, and only those instances passed the delegate.
              target = (IInertialNavigationImuDataListenerProxy)directorMap0[intPtr].Target;
            }
            // A collected wrapper leaves the weak handle with a null target, and the update is
            // dropped.
            if (target == null) return;
            // The update is wrapped without ownership, so disposing this wrapper never deletes the
            // native update.
            target.onImuDataUpdate(new InertialNavigationImuDataUpdateProxy(imuDataUpdate, false));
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
        public delegate void SwigDelegateIInertialNavigationImuDataListenerProxy_0(IntPtr intPtr, IntPtr imuDataUpdate);

        /// <summary>
        /// Kept in a static field so the delegate stays reachable while native code may hold its
        /// function pointer; a delegate referenced only from native code could be collected.
        /// </summary>
        private static SwigDelegateIInertialNavigationImuDataListenerProxy_0 swigDelegate0 = new SwigDelegateIInertialNavigationImuDataListenerProxy_0(SwigDirectoronImuDataUpdate);
        
        /// <summary>
        /// The parameter list that an override must match exactly for SwigDerivedClassHasMethod to
        /// accept it.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(InertialNavigationImuDataUpdateProxy) };
        /// <summary>
        /// One map shared by every instance of this class, keyed by native listener address; each
        /// access takes its lock.
        /// </summary>
        private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

    }
}
