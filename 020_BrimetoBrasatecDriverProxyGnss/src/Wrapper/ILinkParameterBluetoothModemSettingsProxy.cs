/*
 * Gets and sets the Bluetooth address, the Bluetooth PIN and the modem PIN of a native link
 * parameter. It can also load the list of Bluetooth devices and ask native code to reconnect. Each
 * method passes swigCPtr to the matching native function and then rethrows any error recorded on
 * the native side. Dispose deletes the native object only when this wrapper owns it, then calls
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public class ILinkParameterBluetoothModemSettingsProxy : ILinkParameterProxy
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the base-class view of the pointer, and swigCPtr keeps the derived
        /// pointer used by every method here.
        /// </summary>
        internal ILinkParameterBluetoothModemSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ILinkParameterBluetoothModemSettingsProxy obj)
        {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~ILinkParameterBluetoothModemSettingsProxy() 
        {
            Dispose();
        }

        public override void Dispose()
        {
          lock(this) 
          {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // The inherited ownership flag is cleared before the delete, so the base Dispose
                // called below does not see it set.
                swigCMemOwn = false;
                BrimetoBrasatecGnssPINVOKE.delete_ILinkParameterBluetoothModemSettingsProxy(swigCPtr);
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
            // Equal when both wrappers hold the same native address.
            if (obj is ILinkParameterBluetoothModemSettingsProxy)
                equals = ((ILinkParameterBluetoothModemSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
            return equals;
        }

        public override int GetHashCode()
        {
            // Only the low 32 bits of the address reach the hash after the int cast.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual string getBluetoothAddress() {
            // The string returned by the native function is returned unchanged once no error is
            // pending.
            string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress(swigCPtr);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setBluetoothAddress(string address) {
            // The string goes to native code as given; this method does no validation.
            BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress(swigCPtr, address);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual string getBluetoothPin() {
            // If the native call records an error, it is thrown here and the string is not
            // returned.
            string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin(swigCPtr);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setBluetoothPin(string address) {
            // The value in the parameter named address is stored as the Bluetooth PIN.
            BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin(swigCPtr, address);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual string getModemPin() {
            string ret = BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_getModemPin(swigCPtr);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setModemPin(string address) {
            // The value in the parameter named address is stored as the modem PIN.
            BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_setModemPin(swigCPtr, address);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual BluetoothDeviceListContainerProxy loadBluetoothDevices() {
            // The returned pointer is wrapped with ownership false and with no zero check, so
            // disposing the container wrapper does not delete the native list.
            BluetoothDeviceListContainerProxy ret = new BluetoothDeviceListContainerProxy(BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices(swigCPtr), false);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void reconnectBluetoothDevice() {
            // A native call with no result; only a pending native error is surfaced, by the throw
            // below.
            BrimetoBrasatecGnssPINVOKE.ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice(swigCPtr);
            if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
