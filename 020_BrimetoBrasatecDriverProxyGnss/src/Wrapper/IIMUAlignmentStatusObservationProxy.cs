/*
 * Lets managed code read the IMU alignment status of a native observation object. The constructor
 * passes an upcast pointer to the base and keeps the derived pointer for its own native calls.
 * Dispose deletes the native object only when this wrapper owns it, then hands on to the base
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class IIMUAlignmentStatusObservationProxy : IGNSSObservationProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted to its own class view, while swigCPtr keeps the
        /// pointer that the derived native functions expect; the two need not be the same address.
        /// </summary>
        internal IIMUAlignmentStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IIMUAlignmentStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IIMUAlignmentStatusObservationProxy obj)
        {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~IIMUAlignmentStatusObservationProxy() 
        {
            Dispose();
        }

        public override void Dispose()
        {
          lock(this) 
          {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // The ownership flag is inherited, and it is cleared before the delete, so the
                // base Dispose called below finds it already false.
                swigCMemOwn = false;
                BrimetoBrasatecGnssPINVOKE.delete_IIMUAlignmentStatusObservationProxy(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

        public override bool Equals(object obj)
        {
            bool equals = false;
            // Equality compares native addresses, so two wrappers around one native object are
            // equal.
            if (obj is IIMUAlignmentStatusObservationProxy)
                equals = ((IIMUAlignmentStatusObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            // The 64-bit address is cast to int, so only its low 32 bits feed the hash; equal
            // wrappers still hash alike.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual IMUAlignmentStatusProxy getIMUAlignmentStatus() {
            int ret = BrimetoBrasatecGnssPINVOKE.IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(swigCPtr);
            // An error recorded on the native side during the call is rethrown here, before the
            // result is used.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            // The native integer is converted by this cast alone and is not checked against known
            // status values.
            return (IMUAlignmentStatusProxy)ret;
        }
    }
}
