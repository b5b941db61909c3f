/*
 * Implements both ends of a Binder IPC interface, ITMMService: an abstract class that a service
 * subclasses to answer calls, and a nested Proxy that clients use to reach it from another
 * process. Each interface method has a transaction code. The Proxy writes the interface token and
 * the arguments into a Parcel, calls Transact with that code, then reads an exception marker and
 * the result. On the service side, OnTransact checks the token, reads the arguments in the same
 * order, calls the abstract method and writes the marker and result back. AsInterface picks the
 * service object itself when the binder lives in the same process, and a Proxy otherwise.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Brimeto.Obvibex {
	/// <summary>
	/// Subclasses supply the abstract methods. Because the class is itself a Binder, one instance
	/// can be passed to other processes, and their transactions reach these methods through
	/// OnTransact.
	/// </summary>
	public abstract class ITMMServiceStub : global::Android.OS.Binder, global::Android.OS.IInterface
		, ITMMService
	{
		/// <summary>
		/// Interface token. Every Proxy call writes it first, and every OnTransact case except the
		/// descriptor query checks it with EnforceInterface, so both processes must use the same
		/// string. AttachInterface and QueryLocalInterface also key on it.
		/// </summary>
		private const string DESCRIPTOR = "brimeto.obvibex.ITMMService";
		/// <summary>
		/// Transaction codes shared by the Proxy and OnTransact, numbered 1 through 15. Changing
		/// one value on only one side sends calls to the wrong method, or to base.OnTransact.
		/// </summary>
		internal const int TransactionGetDeviceIdentifier = 1;
		internal const int TransactionGetLicenseGroup = 2;
		internal const int TransactionGetEncryptedLicense = 3;
		internal const int TransactionGetLastModified = 4;
		internal const int TransactionGetLicenseFeature = 5;
		internal const int TransactionGetUserName = 6;
		internal const int TransactionDownloadLicense = 7;
		internal const int TransactionIsAppKnown = 8;
		internal const int TransactionGetCorrectionSettings = 9;
		internal const int TransactionOpenGeoidFile = 10;
		internal const int TransactionGetGeoidFileData = 11;
		internal const int TransactionCloseGeoidFile = 12;
		internal const int TransactionGetGeoidFileSize = 13;
		internal const int TransactionGetGeoidFileChecksum = 14;
		internal const int TransactionPing = 15;

		public abstract string GetDeviceIdentifier();
		public abstract global::Brimeto.Obvibex.LicenseGroupParcelable GetLicenseGroup(string appId, string tid);
		public abstract string GetEncryptedLicense(string appId, string tid);
		public abstract string GetLastModified(string appId, string tid);
		public abstract global::Brimeto.Obvibex.LicenseFeatureInfoParcelable GetLicenseFeature(string appId, string tid, string licenseInfoSource, string featureName);
		public abstract string GetUserName(string appId, string tid);
		public abstract bool DownloadLicense(string appId, string tid);
		public abstract bool IsAppKnown(string appId, string tid, string packageName, string _unused_);
		public abstract string GetCorrectionSettings(string appId, string tid);
		public abstract int OpenGeoidFile(string appId, string tid, string filename);
		public abstract byte[] GetGeoidFileData(int file_id, int length, long offset);
		public abstract void CloseGeoidFile(int file_id);
		public abstract long GetGeoidFileSize(int file_id);
		public abstract byte[] GetGeoidFileChecksum(int file_id);
		public abstract void Ping();

		/// <summary>
		/// AttachInterface registers this object under DESCRIPTOR. A same-process
		/// QueryLocalInterface on this binder then returns the object, so AsInterface skips the
		/// Proxy.
		/// </summary>
		public ITMMServiceStub()
		{
			this.AttachInterface(this, DESCRIPTOR);
		}

		/// <summary>
		/// Cast an IBinder object into an ITMMService interface,
		/// generating a proxy if needed.
		/// </summary>
		public static ITMMService AsInterface(global::Android.OS.IBinder obj) {
			// A null binder yields null rather than a Proxy around nothing.
			if ((obj == null)) {
				return null;
			}
			// This lookup succeeds only for a binder created in this process whose attached object
			// implements ITMMService. In that case calls go straight to the object with no
			// parceling.
			global::Android.OS.IInterface iin = obj.QueryLocalInterface(DESCRIPTOR);
			if (((iin != null) 
						&& (iin is ITMMService))) {
				return ((ITMMService)(iin));
			}
			// Any other binder is remote, so every call through it is marshalled by the Proxy.
			return new ITMMServiceStub.Proxy(obj);
		}

		/// <summary>
		/// The stub is its own Binder, so it hands itself out.
		/// </summary>
		public global::Android.OS.IBinder AsBinder() {
			return this;
		}

		/// <summary>
		/// Each case reads arguments in exactly the order the matching Proxy method writes them,
		/// because a Parcel carries no field names. WriteNoException always comes before the
		/// result, so the Proxy's ReadException meets the marker first. Returning true marks the
		/// code as handled.
		/// </summary>
		protected override bool OnTransact(int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags) {
			switch (code) {
				// This code is answered with the descriptor alone and no EnforceInterface check,
				// so a caller can ask which interface the binder implements before making typed
				// calls.
				case 1598968902:
				{
					reply.WriteString(DESCRIPTOR);
					return true;
				}

				case TransactionGetDeviceIdentifier:
				{
					// EnforceInterface consumes the token the Proxy wrote ahead of the arguments,
					// so it must run before any argument is read.
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _result = this.GetDeviceIdentifier();
					reply.WriteNoException();
					reply.WriteString(_result);
					return true;
				}

				case TransactionGetLicenseGroup:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					global::Brimeto.Obvibex.LicenseGroupParcelable _result = this.GetLicenseGroup(_arg0, _arg1);
					reply.WriteNoException();
					// Nullable parcelable encoding: 1 followed by the object's fields, or 0 alone
					// for null. For a null result the reply holds just the no-exception marker and
					// 0, and the Proxy then returns null without calling the Creator.
					if ((_result != null)) {
						reply.WriteInt(1);
						_result.WriteToParcel(reply, Android.OS.ParcelableWriteFlags.ReturnValue);
					}
					else {
						reply.WriteInt(0);
					}
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionGetEncryptedLicense:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _result = this.GetEncryptedLicense(_arg0, _arg1);
					reply.WriteNoException();
					reply.WriteString(_result);
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionGetLastModified:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _result = this.GetLastModified(_arg0, _arg1);
					reply.WriteNoException();
					reply.WriteString(_result);
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionGetLicenseFeature:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _arg2;
					_arg2 = data.ReadString();
					string _arg3;
					_arg3 = data.ReadString();
					global::Brimeto.Obvibex.LicenseFeatureInfoParcelable _result = this.GetLicenseFeature(_arg0, _arg1, _arg2, _arg3);
					reply.WriteNoException();
					if ((_result != null)) {
						reply.WriteInt(1);
						_result.WriteToParcel(reply, Android.OS.ParcelableWriteFlags.ReturnValue);
					}
					else {
						reply.WriteInt(0);
					}
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					data.WriteString(_arg2);
					data.WriteString(_arg3);
					return true;
				}

				case TransactionGetUserName:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _result = this.GetUserName(_arg0, _arg1);
					reply.WriteNoException();
					reply.WriteString(_result);
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionDownloadLicense:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					bool _result = this.DownloadLicense(_arg0, _arg1);
					reply.WriteNoException();
					// Booleans travel as ints, 1 or 0. The Proxy treats any non-zero value as
					// true.
					reply.WriteInt(((bool)(_result) ? 1 : 0));
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionIsAppKnown:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _arg2;
					_arg2 = data.ReadString();
					string _arg3;
					_arg3 = data.ReadString();
					// All four strings are read even though the last parameter is named as unused,
					// because the Proxy always sends four. Reading fewer would leave data in the
					// parcel out of step with later reads.
					bool _result = this.IsAppKnown(_arg0, _arg1, _arg2, _arg3);
					reply.WriteNoException();
					reply.WriteInt(((bool)(_result) ? 1 : 0));
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					data.WriteString(_arg2);
					data.WriteString(_arg3);
					return true;
				}

				case TransactionGetCorrectionSettings:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _result = this.GetCorrectionSettings(_arg0, _arg1);
					reply.WriteNoException();
					reply.WriteString(_result);
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					return true;
				}

				case TransactionOpenGeoidFile:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					string _arg0;
					_arg0 = data.ReadString();
					string _arg1;
					_arg1 = data.ReadString();
					string _arg2;
					_arg2 = data.ReadString();
					// The int result is passed through unchanged. Any meaning of particular values
					// is up to the implementation.
					int _result = this.OpenGeoidFile(_arg0, _arg1, _arg2);
					reply.WriteNoException();
					reply.WriteInt(_result);
					data.WriteString(_arg0);
					data.WriteString(_arg1);
					data.WriteString(_arg2);
					return true;
				}

				case TransactionGetGeoidFileData:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					int _arg0;
					// Two ints, then a long: the same order in which the Proxy writes file_id,
					// length and offset.
					_arg0 = data.ReadInt();
					int _arg1;
					_arg1 = data.ReadInt();
					long _arg2;
					_arg2 = data.ReadLong();
					byte[] _result = this.GetGeoidFileData(_arg0, _arg1, _arg2);
					reply.WriteNoException();
					// WriteByteArray writes a length prefix followed by the bytes, and a null
					// array round-trips as null through the Proxy's CreateByteArray.
					reply.WriteByteArray(_result);
					data.WriteInt(_arg0);
					data.WriteInt(_arg1);
					data.WriteLong(_arg2);
					return true;
				}

				case TransactionCloseGeoidFile:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					int _arg0;
					_arg0 = data.ReadInt();
					this.CloseGeoidFile(_arg0);
					reply.WriteNoException();
					data.WriteInt(_arg0);
					return true;
				}

				case TransactionGetGeoidFileSize:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					int _arg0;
					_arg0 = data.ReadInt();
					long _result = this.GetGeoidFileSize(_arg0);
					reply.WriteNoException();
					// A long takes its own slot and must be read back with ReadLong, not ReadInt.
					reply.WriteLong(_result);
					data.WriteInt(_arg0);
					return true;
				}

				case TransactionGetGeoidFileChecksum:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					int _arg0;
					_arg0 = data.ReadInt();
					byte[] _result = this.GetGeoidFileChecksum(_arg0);
					reply.WriteNoException();
					reply.WriteByteArray(_result);
					data.WriteInt(_arg0);
					return true;
				}

				case TransactionPing:
				{
					data.EnforceInterface(ITMMServiceStub.DESCRIPTOR);
					// Ping has no arguments and no result, so the reply carries only the
					// no-exception marker.
					this.Ping();
					reply.WriteNoException();
					return true;
				}
			}
			// Codes not listed above go to the Binder base class, which decides how to handle
			// them.
			return base.OnTransact(code, data, reply, flags);
		}

		/// <summary>
		/// Client-side implementation wrapping a remote binder. Each method obtains a request and a
		/// reply parcel, writes the token and arguments, and makes a blocking transaction. It then
		/// reads the result and recycles the parcels in finally, so they go back to the pool even
		/// when Transact or ReadException throws.
		/// </summary>
		public class Proxy : global::Java.Lang.Object, ITMMService
		{
			/// <summary>
			/// Binder of the service, usually in another process; every call is sent through it.
			/// </summary>
			private global::Android.OS.IBinder _remote;

			public Proxy(global::Android.OS.IBinder remote) {
				this._remote = remote;
			}

			/// <summary>
			/// Returns the wrapped remote binder, not the Proxy, so the connection can be passed on
			/// or re-wrapped with AsInterface.
			/// </summary>
			public global::Android.OS.IBinder AsBinder() {
				return this._remote;
			}

			public string GetInterfaceDescriptor() {
				return ITMMServiceStub.DESCRIPTOR;
			}

			public string GetDeviceIdentifier() {
				// Parcels come from a shared pool and must not be touched after Recycle, which is
				// why the result is copied into a local before finally runs.
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					// A flags value of 0 makes this a two-way call: it waits until the service has
					// filled the reply.
					_remote.Transact(ITMMServiceStub.TransactionGetDeviceIdentifier, _data, _reply, 0);
					// If the reply carries an exception instead of the no-exception marker,
					// ReadException throws it, the result is never read, and finally still
					// recycles both parcels.
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public global::Brimeto.Obvibex.LicenseGroupParcelable GetLicenseGroup(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				global::Brimeto.Obvibex.LicenseGroupParcelable _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					// Argument write order must match the ReadString order in the
					// TransactionGetLicenseGroup case of OnTransact.
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionGetLicenseGroup, _data, _reply, 0);
					_reply.ReadException();
					// Reads the presence marker written by the stub: 0 means the service returned
					// null.
					if ((0 != _reply.ReadInt())) {
						// The Creator reads the object's fields from the same reply, right after
						// the marker. The result goes through object because Creator returns a
						// general type.
						_result = (global::Brimeto.Obvibex.LicenseGroupParcelable)(object)global::Brimeto.Obvibex.LicenseGroupParcelable.Creator.CreateFromParcel(_reply);
					}
					else {
						_result = null;
					}
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetEncryptedLicense(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionGetEncryptedLicense, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetLastModified(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionGetLastModified, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public global::Brimeto.Obvibex.LicenseFeatureInfoParcelable GetLicenseFeature(string appId, string tid, string licenseInfoSource, string featureName) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				global::Brimeto.Obvibex.LicenseFeatureInfoParcelable _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_data.WriteString(licenseInfoSource);
					_data.WriteString(featureName);
					_remote.Transact(ITMMServiceStub.TransactionGetLicenseFeature, _data, _reply, 0);
					_reply.ReadException();
					// Same presence-marker protocol as GetLicenseGroup, applied to the feature
					// info parcelable.
					if ((0 != _reply.ReadInt())) {
						_result = (global::Brimeto.Obvibex.LicenseFeatureInfoParcelable)(object)global::Brimeto.Obvibex.LicenseFeatureInfoParcelable.Creator.CreateFromParcel(_reply);
					}
					else {
						_result = null;
					}
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetUserName(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionGetUserName, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool DownloadLicense(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				bool _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionDownloadLicense, _data, _reply, 0);
					_reply.ReadException();
					// Any non-zero int is read as true; the stub writes 1 for true and 0 for
					// false.
					_result = (0 != _reply.ReadInt());
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool IsAppKnown(string appId, string tid, string packageName, string _unused_) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				bool _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_data.WriteString(packageName);
					// The fourth string is sent even though its name marks it unused, because the
					// stub reads four strings. Leaving it out would break the stub's reads.
					_data.WriteString(_unused_);
					_remote.Transact(ITMMServiceStub.TransactionIsAppKnown, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetCorrectionSettings(string appId, string tid) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				string _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_remote.Transact(ITMMServiceStub.TransactionGetCorrectionSettings, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public int OpenGeoidFile(string appId, string tid, string filename) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				int _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteString(appId);
					_data.WriteString(tid);
					_data.WriteString(filename);
					_remote.Transact(ITMMServiceStub.TransactionOpenGeoidFile, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadInt();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public byte[] GetGeoidFileData(int file_id, int length, long offset) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				byte[] _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					// Writes two ints, then a long, matching the stub's ReadInt, ReadInt, ReadLong
					// sequence.
					_data.WriteInt(file_id);
					_data.WriteInt(length);
					_data.WriteLong(offset);
					_remote.Transact(ITMMServiceStub.TransactionGetGeoidFileData, _data, _reply, 0);
					_reply.ReadException();
					// CreateByteArray reads the length prefix and allocates a new array of that
					// size, returning null if the service sent null.
					_result = _reply.CreateByteArray();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public void CloseGeoidFile(int file_id) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteInt(file_id);
					_remote.Transact(ITMMServiceStub.TransactionCloseGeoidFile, _data, _reply, 0);
					// Nothing follows the marker for a void call, so checking for an exception
					// completes the exchange.
					_reply.ReadException();
				}
				finally {
					_data.Recycle();
				}
			}

			public long GetGeoidFileSize(int file_id) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				long _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteInt(file_id);
					_remote.Transact(ITMMServiceStub.TransactionGetGeoidFileSize, _data, _reply, 0);
					_reply.ReadException();
					// The size comes back as a 64-bit long, matching the stub's WriteLong.
					_result = _reply.ReadLong();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public byte[] GetGeoidFileChecksum(int file_id) {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				byte[] _result;
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_data.WriteInt(file_id);
					_remote.Transact(ITMMServiceStub.TransactionGetGeoidFileChecksum, _data, _reply, 0);
					_reply.ReadException();
					// The checksum comes back as a length-prefixed byte array, read the same way
					// as GetGeoidFileData's result.
					_result = _reply.CreateByteArray();
				}
				finally {
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			/// <summary>
			/// With no arguments and no result, a normal return shows only that the remote side
			/// received the call and replied without an exception.
			/// </summary>
			public void Ping() {
				global::Android.OS.Parcel _data = global::Android.OS.Parcel.Obtain();
				global::Android.OS.Parcel _reply = global::Android.OS.Parcel.Obtain();
				try {
					_data.WriteInterfaceToken(ITMMServiceStub.DESCRIPTOR);
					_remote.Transact(ITMMServiceStub.TransactionPing, _data, _reply, 0);
					_reply.ReadException();
				}
				finally {
					_data.Recycle();
				}
			}
		}
	}
}
