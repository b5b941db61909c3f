using System;
using Android.OS;

namespace Com.Brimeto.Timservice {
	/// <summary>
	/// Binder stub and proxy of ITimService, in the form of the other AIDL stubs (Brimeto.Obvibex.ITMMServiceStub).
	/// </summary>
	public abstract class TimServiceStub : global::Android.OS.Binder, global::Android.OS.IInterface
		, ITimService
	{
		private const string DESCRIPTOR = "com.brimeto.timservice.ITimService";
		internal const int TransactionGetSerialNumber = 1;
		internal const int TransactionGetLicenseFile = 2;

		public abstract string SerialNumber { get; }
		public abstract string LicenseFile { get; }

		public TimServiceStub()
		{
			this.AttachInterface(this, DESCRIPTOR);
		}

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

		public global::Android.OS.IBinder AsBinder() {
			return this;
		}

		protected override bool OnTransact(int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags) {
			switch (code) {
				case 1598968902:
				{
					reply.WriteString(DESCRIPTOR);
					return true;
				}

				case TransactionGetSerialNumber:
				{
					data.EnforceInterface(TimServiceStub.DESCRIPTOR);
					string _result = this.SerialNumber;
					reply.WriteNoException();
					reply.WriteString(_result);
					return true;
				}

				case TransactionGetLicenseFile:
				{
					data.EnforceInterface(TimServiceStub.DESCRIPTOR);
					string _result = this.LicenseFile;
					reply.WriteNoException();
					reply.WriteString(_result);
					return true;
				}
			}
			return base.OnTransact(code, data, reply, flags);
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

			public string GetInterfaceDescriptor() {
				return TimServiceStub.DESCRIPTOR;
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
