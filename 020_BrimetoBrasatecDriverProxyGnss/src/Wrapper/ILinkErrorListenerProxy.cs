/*
 * Lets a managed subclass be told when a native link reports a lost connection. Construction
 * creates the native listener, and SwigDirectorConnect then checks through reflection whether
 * onConnectionLost is overridden. If it is, a weak handle is stored in the static directorMap0
 * under the native address and swigDelegate0 is given to native code, which then calls back into
 * SwigDirectoronConnectionLost. Dispose deletes an owned native listener and removes its map
 * entry. Calling onConnectionLost directly invokes the native method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class ILinkErrorListenerProxy :  global::System.IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set by the public constructor; when true, Dispose deletes the native listener exactly
        /// once.
        /// </summary>
        protected bool swigCMemOwn;
    
        internal ILinkErrorListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ILinkErrorListenerProxy obj) {
          if (obj != null) {
              return obj.swigCPtr;
          } else {
              return new HandleRef(null, IntPtr.Zero);
          }
        }
    
        ~ILinkErrorListenerProxy() {
          Dispose();
        }
    
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecGnssPINVOKE.delete_ILinkErrorListenerProxy(swigCPtr);
                        // Must come before swigCPtr is reset below, since the map key is the
                        // current address; if no entry was added because no override exists,
                        // Remove does nothing.
                        SwigDirectorDisconnect();
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs on every Dispose; a repeated Dispose or a later finalizer finds the handle
                // zero and skips the native delete.
                GC.SuppressFinalize(this);
            }
        }
    
        public override bool Equals(object obj)
        {
            bool equals = false;
            // Two wrappers are equal when they hold the same native address, whatever managed
            // instances they are.
            if (obj is ILinkErrorListenerProxy)
                equals = ((ILinkErrorListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            // The int cast keeps the low 32 bits of the address, so unequal wrappers may share a
            // hash.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// Weak handle placed in directorMap0, so the map does not keep the listener alive.
        /// </summary>
        private GCHandle _gcHandle;

        public virtual void onConnectionLost() {
            // Calls the native listener's method directly, without going through the managed
            // override.
            BrimetoBrasatecGnssPINVOKE.ILinkErrorListenerProxy_onConnectionLost(swigCPtr);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public ILinkErrorListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ILinkErrorListenerProxy(), true) {
            // The pending error is checked first, so a failed native creation throws before
            // anything is registered.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect() {
          _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

          // Example: a subclass declaring an override of onConnectionLost() gives true and the
          // instance is mapped; a plain instance gives false and native code receives a null
          // delegate.
          bool hasDerivedMethod = SwigDerivedClassHasMethod("onConnectionLost", swigMethodTypes0);
          if (hasDerivedMethod)
            lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

          BrimetoBrasatecGnssPINVOKE.ILinkErrorListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
        }

        private void SwigDirectorDisconnect() {
          lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          // Reflection returns the most-derived override of each virtual method, plus non-public
          // instance methods.
          var methodInfos = new List<System.Reflection.MethodInfo>(GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public));
          // Compares the name, the parameter count and each parameter type by position.
          System.Reflection.MethodInfo methodInfo = methodInfos.Find(mi => mi.Name.Equals(methodName) &&
                                                                     mi.GetParameters().Length == methodTypes.Length &&
                                                                     mi.GetParameters().Zip(methodTypes, (pi, type) => pi.ParameterType == type).All(x => x == true));
          // True only when the match is declared in a strict subclass; a type is not its own
          // subclass, so a method that is not overridden gives false.
          return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ILinkErrorListenerProxy));
        }

        [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateILinkErrorListenerProxy_0))]
        private static void SwigDirectoronConnectionLost(IntPtr intPtr) {
            // This indexer requires an entry for this address, which SwigDirectorConnect added.
            // Only the lookup runs while the shared map is locked; the call runs after the lock
            // is released.
            ILinkErrorListenerProxy target;
            lock (directorMap0) {
              target = (ILinkErrorListenerProxy)directorMap0[intPtr].Target;
            }
            // A collected listener leaves a null target, and the notification is dropped.
            if (target == null) return;
            target.onConnectionLost();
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
        public delegate void SwigDelegateILinkErrorListenerProxy_0(IntPtr intPtr);

        /// <summary>
        /// Kept static so the delegate stays alive while native code may call through it.
        /// </summary>
        private static SwigDelegateILinkErrorListenerProxy_0 swigDelegate0 = new SwigDelegateILinkErrorListenerProxy_0(SwigDirectoronConnectionLost);
        
        /// <summary>
        /// Empty, because onConnectionLost takes no parameters; with no pairs, Zip yields nothing
        /// and All returns true, so the name and a count of zero decide the match.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] {  };
        /// <summary>
        /// Shared by all instances and keyed by native address; each access locks it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
    }
}
