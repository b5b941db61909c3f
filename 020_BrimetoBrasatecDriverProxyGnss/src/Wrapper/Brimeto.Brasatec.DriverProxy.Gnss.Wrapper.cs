/*
 * Exposes a native RTX correction data source to managed code through a proxy that forwards each
 * getter and setter to a native entry point on Brimeto_Brasatec_Gnssdl_JNI, using the pointer held
 * in cui. After every native call it checks for a pending exception recorded by the native side
 * and rethrows it here. Enum values cross the boundary as ints. The constructor hands an upcast
 * pointer to the base proxy and keeps the derived pointer itself.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
	
	using System;
	using System.Runtime.InteropServices;
	
	public class ICorrectionDataSourceRTXProxy : ICorrectionDataSourceProxy {
		/// <summary>
		/// Pointer to the derived native object; Dispose resets it to zero.
		/// </summary>
		private HandleRef cui;
		
		internal ICorrectionDataSourceRTXProxy(IntPtr cPtr, bool cMemoryOwn) : base(Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_SWIGUpcast(cPtr), cMemoryOwn) {
			cui = new HandleRef(this, cPtr);
		}
		
		internal static HandleRef getCPtr(ICorrectionDataSourceRTXProxy obj) {
			// A null proxy becomes a zero handle, so the native side receives a null pointer.
			return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.cui);
		}
		
		~ICorrectionDataSourceRTXProxy() {
			Dispose();
		}
		
		public override void Dispose() {
			lock(this) {
				try {
					if (cui.Handle != IntPtr.Zero) {
						if (swigCMemOwn) {
							// Ownership is cleared before the delete, so a repeated Dispose cannot
							// delete the native object twice.
							swigCMemOwn = false;
							Brimeto_Brasatec_Gnssdl_JNI.delete_ICorrectionDataSourceRTX(cui);
						}
						cui = new HandleRef(null, IntPtr.Zero);
					}
					GC.SuppressFinalize(this);
				} finally {
					// Runs in finally so the base proxy releases its own handle even if the native
					// delete throws.
					base.Dispose();
				}
			}
		}
		
		public override bool Equals(object obj) {
			bool equals = false;
			if (obj is ICorrectionDataSourceRTXProxy) {
				// Equality compares native addresses, so two proxies wrapping one object are
				// equal.
				equals = (cui.Handle.ToInt64() == ((ICorrectionDataSourceRTXProxy) obj).cui.Handle.ToInt64());
			}
			return equals;
		}
		
		public override int GetHashCode() {
			// The address is truncated to 32 bits, so equal proxies still share a hash code.
			return (int) cui.Handle.ToInt64();
		}
		
		public virtual TectonicPlateProxy getTectonicPlate() {
			int ret = Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_getTectonicPlate(cui);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
			return (TectonicPlateProxy)ret;
		}
		
		public virtual void setTectonicPlate(TectonicPlateProxy tectonicPlate) {
			Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_setTectonicPlate(cui, (int) tectonicPlate);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
		}
		
		public virtual TectonicPlateInfoVector getTectonicPlates(CoordinatesProxy coordinates) {
			// The vector is built with ownership true, so disposing it frees the native result.
			TectonicPlateInfoVector ret = new TectonicPlateInfoVector(Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_getTectonicPlates(cui, CoordinatesProxy.getCPtr(coordinates)), true);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
			return ret;
		}
		
		public virtual ReferenceFrameVector listSupportedReferenceFrames() {
			ReferenceFrameVector ret = new ReferenceFrameVector(Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_listSupportedReferenceFrames(cui), true);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
			return ret;
		}
		
		public virtual ReferenceFrameProxy getReferenceFrame() {
			int ret = Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_getReferenceFrame(cui);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
			return (ReferenceFrameProxy)ret;
		}
		
		public virtual void setReferenceFrame(ReferenceFrameProxy epoch) {
			Brimeto_Brasatec_Gnssdl_JNI.ICorrectionDataSourceRTX_setReferenceFrame(cui, (int) epoch);
			if (Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Pending) {
				throw Brimeto_Brasatec_Gnssdl_JNI.SWIGPendingException.Retrieve();
			}
		}
	}
}
