/*
 * Exposes the integer value of a native sensor property to managed code. The constructor hands an
 * upcast pointer to the base, and Dispose deletes the native object only when this wrapper owns it
 * before calling the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class IIntegerSensorProperty : ISensorPropertyProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the base-class view of the pointer; swigCPtr keeps the derived pointer
        /// used by getValue and the delete.
        /// </summary>
        internal IIntegerSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IIntegerSensorProperty_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IIntegerSensorProperty obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IIntegerSensorProperty() 
        {
            Dispose();
        }

        public override void Dispose()
        {
          lock(this) 
          {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // The inherited ownership flag is cleared first, so the base Dispose called
                // afterwards sees it false.
                swigCMemOwn = false;
                BrimetoBrasatecGnssPINVOKE.delete_IIntegerSensorProperty(swigCPtr);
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
            if (obj is IIntegerSensorProperty)
                equals = ((IIntegerSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            // Casting the address to int keeps only its low 32 bits; distinct wrappers may
            // collide, but equal ones always match.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual int getValue() {
            int ret = BrimetoBrasatecGnssPINVOKE.IIntegerSensorProperty_getValue(swigCPtr);
            // A native error recorded during the call is thrown here, and the value is then
            // discarded.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
