/*
 * Wraps native radio-configuration objects in .NET classes that each hold a raw pointer in a
 * HandleRef and forward every call through BrimetoBrasatecCommonPINVOKE. IRadioConfigurationProxy
 * is the root: it declares the swigCMemOwn ownership flag and exposes the channel, network-id and
 * radio-mode accessors. IRadioConfigurationSatelProxy extends
 * IRadioConfigurationPacificCrestProxy, and the scrambler and sensitivity wrappers extend
 * IRadioConfigurationBetaProxy. Each subclass constructor hands its base a pointer converted by a
 * type-specific upcast call and keeps the unconverted pointer in its own private swigCPtr.
 * Disposal runs from the most-derived class down through base.Dispose. Every forwarding method
 * checks the static pending-exception slot right after the native call.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Declares no native methods of its own; it adds a separate pointer and destruction call
    /// layered over its base.
    /// </summary>
    public class IRadioConfigurationPacificCrestProxy : IRadioConfigurationBrimetoProxy {
        /// <summary>
        /// The pointer as this type sees it; the base keeps the upcast address, which may differ,
        /// so each level deletes and compares through its own copy.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// With cMemoryOwn true, Dispose or the finalizer will call
        /// delete_IRadioConfigurationPacificCrestProxy; pass false when the native object is owned
        /// elsewhere.
        /// </summary>
        public IRadioConfigurationPacificCrestProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationPacificCrestProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            // HandleRef keeps this wrapper from being collected while a native call that uses the
            // pointer is still running.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Used when this object is passed to native calls; a null reference maps to a zero handle
        /// rather than throwing, so native code receives a null pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(IRadioConfigurationPacificCrestProxy obj) {
            if ((object)(obj) == null) {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        /// <summary>
        /// If the caller never disposed, the finalizer still deletes an owned native object; it
        /// runs on the finalizer thread, which is why Dispose takes a lock.
        /// </summary>
        ~IRadioConfigurationPacificCrestProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            // Serializes an explicit Dispose against the finalizer or another thread, so the
            // delete runs at most once.
            lock(this) {
                // A zero handle means this level was already disposed, so a second Dispose only
                // repeats the bookkeeping below.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so a base Dispose testing the
                        // same flag skips its own delete and the native object is destroyed once,
                        // by the most-derived destructor.
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationPacificCrestProxy(swigCPtr);
                    }
                    // Zeroing the handle makes later calls and comparisons see a null pointer
                    // instead of the freed address.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // Chains down so each base wrapper also zeroes its upcast pointer; this runs while
                // the lock is still held.
                base.Dispose();
            }
        }
        public override bool Equals(object obj) {
            // Any object that is not this type, including null, gives false through the as cast.
            IRadioConfigurationPacificCrestProxy p = obj as IRadioConfigurationPacificCrestProxy;
            if (p == null)
                return false;
            // Identity is the native address, not the wrapper: two wrappers built around one
            // pointer are equal, and two disposed wrappers, both zero, are equal too.
            return ((global::System.IntPtr)p.swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public override int GetHashCode() {
            // Truncates the 64-bit address to int: 0x100000010 and 0x10 both hash to 16. Equal
            // addresses always give equal hashes, so this agrees with Equals.
            return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
    }
    public class IRadioConfigurationProxy : global::System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True means some Dispose in the chain still has to delete the native object; subclasses
        /// read and clear this same field.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// As the root, it stores the pointer unchanged with no upcast.
        /// </summary>
        public IRadioConfigurationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(IRadioConfigurationProxy obj) {
            if ((object)(obj) == null) {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        ~IRadioConfigurationProxy() {
            Dispose();
        }
        
        /// <summary>
        /// Virtual so subclasses can first delete through their own pointer and then call this; at
        /// this level the delete happens only if swigCMemOwn is still true.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationProxy(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        public override bool Equals(object obj) {
            IRadioConfigurationProxy p = obj as IRadioConfigurationProxy;
            if (p == null)
                return false;
            return ((global::System.IntPtr)p.swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public override int GetHashCode() {
            return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        /// <summary>
        /// The channel is forwarded as is; this wrapper does no check against GetChannelMin or
        /// GetChannelMax.
        /// </summary>
        public virtual void SetChannel(int nChannel) {
            BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_SetChannel(swigCPtr, nChannel);
            // A native failure is reported through the static SWIGPendingException slot; Retrieve
            // returns the stored exception, which is thrown from this call.
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual int GetChannel() {
            // The value is read before the pending check but is returned only when no exception
            // was recorded.
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetChannel(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual int GetChannelMin() {
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetChannelMin(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual int GetChannelMax() {
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetChannelMax(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void SetNetworkId(int nNetworkId) {
            // Forwarded as is, with no check against GetNetworkIdMin or GetNetworkIdMax here.
            BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_SetNetworkId(swigCPtr, nNetworkId);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual int GetNetworkId() {
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetNetworkId(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual int GetNetworkIdMin() {
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetNetworkIdMin(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual int GetNetworkIdMax() {
            int ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetNetworkIdMax(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual RadioModeProxy GetRadioMode() {
            // The native int is cast to RadioModeProxy without validation, so a value matching no
            // named member still comes back as that number.
            RadioModeProxy ret = (RadioModeProxy)BrimetoBrasatecCommonPINVOKE.IRadioConfigurationProxy_GetRadioMode(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }
    public class IRadioConfigurationSatelProxy : IRadioConfigurationPacificCrestProxy {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// Two upcasts happen: this constructor converts to the PacificCrest view, and that base
        /// constructor converts again for its own base.
        /// </summary>
        public IRadioConfigurationSatelProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSatelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(IRadioConfigurationSatelProxy obj) {
            if ((object)(obj) == null) {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        ~IRadioConfigurationSatelProxy() {
            Dispose();
        }
        
        /// <summary>
        /// For a Satel object, Satel's delete runs if owned. Then PacificCrest's Dispose finds
        /// swigCMemOwn already false and only zeroes its pointer, and further bases do the same.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationSatelProxy(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public override bool Equals(object obj) {
            IRadioConfigurationSatelProxy p = obj as IRadioConfigurationSatelProxy;
            if (p == null)
                return false;
            // Compares this level's pointer; a wrapper of another type around the same address
            // still gives false because of the as cast.
            return ((global::System.IntPtr)p.swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public override int GetHashCode() {
            return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
    }
    public class IRadioConfigurationScramblerProxy : IRadioConfigurationBetaProxy {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public IRadioConfigurationScramblerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationScramblerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(IRadioConfigurationScramblerProxy obj) {
            if ((object)(obj) == null) {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        ~IRadioConfigurationScramblerProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationScramblerProxy(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public override bool Equals(object obj) {
            IRadioConfigurationScramblerProxy p = obj as IRadioConfigurationScramblerProxy;
            if (p == null)
                return false;
            return ((global::System.IntPtr)p.swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public override int GetHashCode() {
            return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public virtual bool getScramblerOn() {
            // Reads the scrambler state through this level's pointer, not the base's.
            bool ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationScramblerProxy_getScramblerOn(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void setScramblerOn(bool scrambler) {
            // The bool goes straight to native code; any native failure surfaces through the
            // pending check below.
            BrimetoBrasatecCommonPINVOKE.IRadioConfigurationScramblerProxy_setScramblerOn(swigCPtr, scrambler);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
        }
    }
    public class IRadioConfigurationSensitivityProxy : IRadioConfigurationBetaProxy {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public IRadioConfigurationSensitivityProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSensitivityProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(IRadioConfigurationSensitivityProxy obj) {
            if ((object)(obj) == null) {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        ~IRadioConfigurationSensitivityProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        BrimetoBrasatecCommonPINVOKE.delete_IRadioConfigurationSensitivityProxy(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public override bool Equals(object obj) {
            IRadioConfigurationSensitivityProxy p = obj as IRadioConfigurationSensitivityProxy;
            if (p == null)
                return false;
            return ((global::System.IntPtr)p.swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public override int GetHashCode() {
            return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
        }
        
        public virtual RadioSensitivityModeVector listSupportedSensitivityModes() {
            // Passing true gives the new RadioSensitivityModeVector ownership of the returned
            // native list, so disposing that vector frees it.
            RadioSensitivityModeVector ret = new RadioSensitivityModeVector(BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(swigCPtr), true);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool isSensitivityModeSupported(RadioSensitivityModeProxy radioSensitivity) {
            // The enum travels as its int value; callers can test a mode here before passing it to
            // setSensitivity.
            bool ret = BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(swigCPtr, (int)radioSensitivity);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual RadioSensitivityModeProxy getSensitivity() {
            // Cast without validation, as in GetRadioMode: an unnamed native value still comes
            // back as that number.
            RadioSensitivityModeProxy ret = (RadioSensitivityModeProxy)BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSensitivityProxy_getSensitivity(swigCPtr);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void setSensitivity(RadioSensitivityModeProxy radioSensitivity) {
            // Any enum value is forwarded as an int; no isSensitivityModeSupported check is made
            // in this wrapper.
            BrimetoBrasatecCommonPINVOKE.IRadioConfigurationSensitivityProxy_setSensitivity(swigCPtr, (int)radioSensitivity);
            if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
