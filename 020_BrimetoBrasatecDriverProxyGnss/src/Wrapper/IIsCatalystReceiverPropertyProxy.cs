/*
 * Wraps a native boolean sensor property and offers a static lookup that turns a generic sensor
 * property into this type. The lookup returns null when native code gives a zero pointer, and
 * otherwise returns a non-owning wrapper. Dispose deletes the native object only when this wrapper
 * owns it, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class IIsCatalystReceiverPropertyProxy : IBooleanSensorProperty
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted to its own class view, while swigCPtr keeps the
        /// derived pointer used for the delete.
        /// </summary>
        internal IIsCatalystReceiverPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IIsCatalystReceiverPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(IIsCatalystReceiverPropertyProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IIsCatalystReceiverPropertyProxy() 
        {
            Dispose();
        }

        public override void Dispose()
        {
          lock(this) 
          {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // Cleared before the delete so that the base Dispose, which shares this inherited
                // flag, finds it already false.
                swigCMemOwn = false;
                BrimetoBrasatecGnssPINVOKE.delete_IIsCatalystReceiverPropertyProxy(swigCPtr);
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
            if (obj is IIsCatalystReceiverPropertyProxy)
                equals = ((IIsCatalystReceiverPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        /// <summary>
        /// The new modifier hides a base member of the same name. A null iObj is passed to native
        /// code as a zero address.
        /// </summary>
        public new static IIsCatalystReceiverPropertyProxy getIsCatalystReceiverProperty(ISensorPropertyProxy iObj) {
            IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty(ISensorPropertyProxy.getCPtr(iObj));
            // A zero result becomes null; any other address is wrapped with ownership false, so
            // disposing the result never deletes the native property.
            IIsCatalystReceiverPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IIsCatalystReceiverPropertyProxy(cPtr, false);
            // The error check comes after wrapping; if it throws, the discarded wrapper owns
            // nothing and frees nothing.
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
