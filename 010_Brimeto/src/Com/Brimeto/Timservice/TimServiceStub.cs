using System;
using Android.OS;

namespace Com.Brimeto.Timservice {
	/// <summary>
	/// Binder proxy of ITimService, in the form of the other AIDL stubs (Brimeto.Obvibex.ITMMServiceStub); the app only calls the service.
	/// </summary>
	public abstract class TimServiceStub
	{
		private const string DESCRIPTOR = "com.brimeto.timservice.ITimService";
		internal const int TransactionGetSerialNumber = 1;
		internal const int TransactionGetLicenseFile = 2;

		/// <summary>
		/// Cast an IBinder object into an ITimService interface,
		/// generating a proxy if needed.
		/// </summary>
		public static ITimService AsInterface(global::Android.OS.IBinder obj) {
			if ((obj == null)) {
				return null;
			}
			global::Android.OS.IInterface iin = obj.QueryLocalInterface(DESCRIPTOR);
			if (((iin != null) 
						&& (iin is ITimService))) {
				return ((ITimService)(iin));
			}
			return new TimServiceStub.Proxy(obj);
		}

		public class Proxy : global::Java.Lang.Object, ITimService
		{
			private global::Android.OS.IBinder _remote;

			public Proxy(global::Android.OS.IBinder remote) {
				this._remote = remote;
			}

			public global::Android.OS.IBinder AsBinder() {
				return this._remote;
			}

			public string SerialNumber {
				get {
					return this.GetString(TimServiceStub.TransactionGetSerialNumber);
				}
			}

			public string LicenseFile {
				get {
					return this.GetString(TimServiceStub.TransactionGetLicenseFile);
				}
			}

			private string GetString(int code) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(TimServiceStub.DESCRIPTOR);
					_remote.Transact(code, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}
		}
	}
}
