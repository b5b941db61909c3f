/*
 * Wraps a Java Parcelable class and its two nested Java enums so managed code can create, query
 * and parcel module status objects through JNI. Each member forwards to a Java constructor, method
 * or static field through one of three cached peer-member tables, looked up by name-and-signature
 * strings that must match the Java declarations exactly. Managed arguments become JNI handles or
 * new local references in a stack-allocated argument array; afterwards the local references are
 * released and the managed wrappers are kept alive until the call has returned. The managed object
 * holds nothing but its Java handle, so every property read is a fresh JNI call that reflects the
 * Java object's state at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']"
	[global::Android.Runtime.Register ("com/brimeto/empower/ModuleStatus", DoNotGenerateAcw=true)]
	public sealed class ModuleStatus : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// The Android Parcelable contract has the Java class expose a static CREATOR; this
			// getter reads that Java static field on every access instead of caching it.
			get {
				// GetObjectValue returns a new local reference; TransferLocalRef hands it to the
				// returned wrapper, which takes ownership, so the caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of this Java class, taken from the
		/// same peer-member table that all other members use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cache of JNI field and method IDs for the outer Java class, keyed by the
		/// "name.signature" strings passed to it; a mismatched string fails only at lookup time,
		/// not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/empower/ModuleStatus", typeof (ModuleStatus));
		/// <summary>
		/// Peer-member table for the nested DetailedState enum; it sits on the outer class, and the
		/// nested class reaches it as a private static of its enclosing type.
		/// </summary>
		static readonly JniPeerMembers _members_com_brimeto_empower_ModuleStatus_000024DetailedState = new XAPeerMembers ("com/brimeto/empower/ModuleStatus$DetailedState", typeof (DetailedState));
		/// <summary>
		/// Peer-member table for the nested ErrorCode enum, used the same way as the DetailedState
		/// table by every member of that nested class.
		/// </summary>
		static readonly JniPeerMembers _members_com_brimeto_empower_ModuleStatus_000024ErrorCode = new XAPeerMembers ("com/brimeto/empower/ModuleStatus$ErrorCode", typeof (ErrorCode));
		/// <summary>
		/// Returns the outer table, so base-class machinery resolves members against this Java
		/// class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper binds; both come from the same table, so they stay consistent
		/// with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		/// wrapper takes ownership of javaReference or only references it.
		/// </summary>
		internal ModuleStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/constructor[@name='ModuleStatus' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe ModuleStatus (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java instance when
			// the body runs, so creating a second Java object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot for the parcel; stackalloc keeps it off the managed heap,
				// which is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent as a null JNI reference rather than rejected here; any
				// failure comes from the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The two-step creation either builds the Java object outright or allocates it and
				// runs the Java constructor in FinishCreateInstance; both steps must be given the
				// same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// Binding the handle between the two steps makes sure the managed peer is attached
				// to the new Java object before any constructor that the second step runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the JNI call returns, so its finalizer
				// cannot release the Java reference whose raw handle was copied into the argument
				// slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Eleven-argument Java constructor: int, UsbDevice array, two DetailedState values, two
		/// ErrorCode values, three strings and two booleans, in exactly that order to match the JNI
		/// signature.
		/// </summary>
		[Register (".ctor", "(I[Landroid/hardware/usb/UsbDevice;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", "")]
		public unsafe ModuleStatus (int p0, global::Android.Hardware.Usb.UsbDevice[] p1, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p2, global::Com.Brimeto.Empower.ModuleStatus.DetailedState p3, global::Com.Brimeto.Empower.ModuleStatus.ErrorCode p4, global::Com.Brimeto.Empower.ModuleStatus.ErrorCode p5, string p6, string p7, string p8, bool p9, bool p10) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parcel constructor: a handle that is already set means a
			// Java instance already exists for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed array into a new Java array local reference; the finally block
			// below checks p1 for null before touching this reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Each string becomes a new Java string local reference, which the finally block
			// deletes whether or not construction succeeds.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			try {
				// Slots 0 through 10 mirror the signature order; swapping two slots of the same
				// JNI type, for example p2 and p3, would compile and run but pass values to the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Enum arguments pass their existing Java handles directly, with null becoming a
				// null JNI reference; no new local reference is created, so none needs deleting.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				// Booleans and the int go by value into their slots, so they need neither cleanup
				// nor GC.KeepAlive afterwards.
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				// Same two-step creation as the parcel constructor, driven here by the long
				// signature string, which has to match the Java constructor exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[Landroid/hardware/usb/UsbDevice;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[Landroid/hardware/usb/UsbDevice;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", this, __args);
			} finally {
				// Only a non-null array produced a Java array, so the copy-back and the delete are
				// skipped when p1 is null.
				if (p1 != null) {
					// Copies the Java array's elements back into p1, so any element changes made
					// on the Java side during construction show up in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					// Deleted after the copy-back, since CopyArray still needs the Java array
					// reference.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Local references are a limited per-thread resource; releasing them here keeps
				// repeated construction on a long-lived thread from filling the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
				// Only p1 through p5 are kept alive because their wrappers own the Java references
				// that were placed in the slots; the strings were copied into new Java strings and
				// need no managed wrapper.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Method identifiers combine the Java name and JNI signature; the table uses them to
			// find and cache the method ID on the first call.
			const string __id = "describeContents.()I";
			// Under the Parcelable contract the Java side returns a bitmask of special contents in
			// the parcel; the value is computed entirely in Java.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getBayIndex' and count(parameter)=0]"
		public unsafe int BayIndex {
			// The Java getter is registered on the accessor, not on the property, because that is
			// where JNI dispatch happens.
			[Register ("getBayIndex", "()I", "")]
			get {
				const string __id = "getBayIndex.()I";
				// The abstract-invoke form always dispatches virtually on the Java object's actual
				// class.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getDetailedState' and count(parameter)=0]"
		[Register ("getDetailedState", "()Lcom/brimeto/empower/ModuleStatus$DetailedState;", "")]
		public unsafe Com.Brimeto.Empower.ModuleStatus.DetailedState GetDetailedState ()
		{
			const string __id = "getDetailedState.()Lcom/brimeto/empower/ModuleStatus$DetailedState;";
			// GetObject wraps the returned local reference and takes ownership of it; a null Java
			// result gives a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getErrorCode' and count(parameter)=0]"
		[Register ("getErrorCode", "()Lcom/brimeto/empower/ModuleStatus$ErrorCode;", "")]
		public unsafe Com.Brimeto.Empower.ModuleStatus.ErrorCode GetErrorCode ()
		{
			const string __id = "getErrorCode.()Lcom/brimeto/empower/ModuleStatus$ErrorCode;";
			// Same wrapping as GetDetailedState, but returns one of the ErrorCode constants
			// defined on the Java side.
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getErrorMessage' and count(parameter)=0]"
		public unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				// JNIEnv.GetString turns the Java string into a managed string and releases the
				// local reference; a null Java string yields null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getOwner' and count(parameter)=0]"
		public unsafe string Owner {
			[Register ("getOwner", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOwner.()Ljava/lang/String;";
				// Converted the same way as ErrorMessage, with null passed through when the Java
				// getter returns null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='getUsbDevices' and count(parameter)=0]"
		[Register ("getUsbDevices", "()[Landroid/hardware/usb/UsbDevice;", "")]
		public unsafe global::Android.Hardware.Usb.UsbDevice[] GetUsbDevices ()
		{
			const string __id = "getUsbDevices.()[Landroid/hardware/usb/UsbDevice;";
			// GetArray builds a new managed array from the Java array, so changes to the returned
			// array are not written back to the Java object.
			return (global::Android.Hardware.Usb.UsbDevice[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Hardware.Usb.UsbDevice));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='isAuthorized' and count(parameter)=0]"
		public unsafe bool IsAuthorized {
			[Register ("isAuthorized", "()Z", "")]
			get {
				const string __id = "isAuthorized.()Z";
				// Each read is a separate JNI call; reading several of these flags one after
				// another does not give an atomic snapshot if the Java object changes in between.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='isInErrorState' and count(parameter)=0]"
		public unsafe bool IsInErrorState {
			[Register ("isInErrorState", "()Z", "")]
			get {
				const string __id = "isInErrorState.()Z";
				// Evaluated in Java on each access, like the other boolean getters; nothing is
				// cached on the managed side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='isReady' and count(parameter)=0]"
		public unsafe bool IsReady {
			[Register ("isReady", "()Z", "")]
			get {
				const string __id = "isReady.()Z";
				// Plain virtual boolean call; the rule behind the result lives entirely in the
				// Java class.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='isVbusEnabled' and count(parameter)=0]"
		public unsafe bool IsVbusEnabled {
			[Register ("isVbusEnabled", "()Z", "")]
			get {
				const string __id = "isVbusEnabled.()Z";
				// Same call pattern as the other flags, with the value computed on the Java side
				// at the moment of the read.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "")]
		public unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// Overwrites this instance's Java state from the parcel; the parcel's read position
			// must sit where the matching WriteToParcel output begins.
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive through the call, for the same reason as in the
				// parcel constructor.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Writes this instance into the parcel in the field order defined by the Java class;
			// the parcel constructor and ReadFromParcel read that same layout back.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is cast to its int value because the JNI signature takes a plain
				// int.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The flags are a value type copied into the slot, so only the parcel wrapper
				// needs to be kept alive.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Managed wrapper over a Java enum; each static property below reads the matching Java
		/// enum constant by field name and signature.
		/// </summary>
		[global::Android.Runtime.Register ("com/brimeto/empower/ModuleStatus$DetailedState", DoNotGenerateAcw=true)]
		public sealed class DetailedState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='BUSY']"
			[Register ("BUSY")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState Busy {
				get {
					// The Java constant is read through JNI on every access and wrapped by
					// GetObject, which takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("BUSY.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_AGENTIDLE']"
			[Register ("OFF_AGENTIDLE")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffAgentidle {
				get {
					// Same pattern: the field name and descriptor must match the Java constant
					// exactly, or the lookup fails at run time.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_AGENTIDLE.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_AIRPLANE']"
			[Register ("OFF_AIRPLANE")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffAirplane {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_AIRPLANE.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_ERROR']"
			[Register ("OFF_ERROR")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_ERROR.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_SUSPEND']"
			[Register ("OFF_SUSPEND")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffSuspend {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_SUSPEND.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_USER']"
			[Register ("OFF_USER")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffUser {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_USER.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='OFF_VACANT']"
			[Register ("OFF_VACANT")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OffVacant {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("OFF_VACANT.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='ON']"
			[Register ("ON")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState On {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("ON.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='ON_PREAUTH']"
			[Register ("ON_PREAUTH")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OnPreauth {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("ON_PREAUTH.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='ON_SUSPEND']"
			[Register ("ON_SUSPEND")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState OnSuspend {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("ON_SUSPEND.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Brimeto.Empower.ModuleStatus.DetailedState Unknown {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (_members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticFields.GetObjectValue ("UNKNOWN.Lcom/brimeto/empower/ModuleStatus$DetailedState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the nested enum, hiding the base class_ref just as the outer
			/// class does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_com_brimeto_empower_ModuleStatus_000024DetailedState.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class dispatch at the enum's own table, not at the outer class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_brimeto_empower_ModuleStatus_000024DetailedState; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_brimeto_empower_ModuleStatus_000024DetailedState.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_brimeto_empower_ModuleStatus_000024DetailedState.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime-only wrapping constructor; new constants cannot be created from managed
			/// code, only read from the Java class.
			/// </summary>
			internal DetailedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/brimeto/empower/ModuleStatus$DetailedState;", "")]
			public static unsafe global::Com.Brimeto.Empower.ModuleStatus.DetailedState ValueOf (string p0)
			{
				// Creates a Java string local reference for the name; it is deleted in the finally
				// block even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java enum valueOf matches names exactly and case-sensitively, so "busy"
					// finds no constant where "BUSY" does; an unmatched name raises a Java
					// IllegalArgumentException.
					var __rm = _members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/brimeto/empower/ModuleStatus$DetailedState;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.DetailedState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/brimeto/empower/ModuleStatus$DetailedState;", "")]
			public static unsafe global::Com.Brimeto.Empower.ModuleStatus.DetailedState[] Values ()
			{
				const string __id = "values.()[Lcom/brimeto/empower/ModuleStatus$DetailedState;";
				try {
					// Java's values() returns the constants in their Java declaration order, which
					// need not match the alphabetical order of the properties here.
					var __rm = _members_com_brimeto_empower_ModuleStatus_000024DetailedState.StaticMethods.InvokeObjectMethod (__id, null);
					// The Java array is converted into a new managed array of wrappers, and
					// TransferLocalRef lets the conversion release the Java array reference.
					return (global::Com.Brimeto.Empower.ModuleStatus.DetailedState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brimeto.Empower.ModuleStatus.DetailedState));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.DetailedState']/method[@name='getIntValue' and count(parameter)=0]"
			public unsafe int IntValue {
				[Register ("getIntValue", "()I", "")]
				get {
					const string __id = "getIntValue.()I";
					// Each constant's number comes from the Java getIntValue method, not from
					// Ordinal(), so it can differ from the constant's position in Values().
					return _members_com_brimeto_empower_ModuleStatus_000024DetailedState.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

		}

		/// <summary>
		/// Managed wrapper over the second Java enum; its members follow the same read-on-access
		/// pattern as DetailedState but use the ErrorCode table.
		/// </summary>
		[global::Android.Runtime.Register ("com/brimeto/empower/ModuleStatus$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='AGENT_CALLBACK_FAILED']"
			[Register ("AGENT_CALLBACK_FAILED")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode AgentCallbackFailed {
				get {
					// Read from the Java static field on each access; the wrapper takes over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("AGENT_CALLBACK_FAILED.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='AGENT_RELEASED']"
			[Register ("AGENT_RELEASED")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode AgentReleased {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("AGENT_RELEASED.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='AGENT_UNAVAILABLE']"
			[Register ("AGENT_UNAVAILABLE")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode AgentUnavailable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("AGENT_UNAVAILABLE.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='AGENT_VALIDITY_PERIOD_EXPIRED']"
			[Register ("AGENT_VALIDITY_PERIOD_EXPIRED")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode AgentValidityPeriodExpired {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("AGENT_VALIDITY_PERIOD_EXPIRED.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='AUTHORIZATION_FAILED']"
			[Register ("AUTHORIZATION_FAILED")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode AuthorizationFailed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("AUTHORIZATION_FAILED.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='GLOBAL_OVERCURRENT_CONDITION']"
			[Register ("GLOBAL_OVERCURRENT_CONDITION")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode GlobalOvercurrentCondition {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("GLOBAL_OVERCURRENT_CONDITION.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='INCOMPATIBLE_MODULE']"
			[Register ("INCOMPATIBLE_MODULE")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode IncompatibleModule {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("INCOMPATIBLE_MODULE.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='MODULE_OVERCURRENT_CONDITION']"
			[Register ("MODULE_OVERCURRENT_CONDITION")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode ModuleOvercurrentCondition {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("MODULE_OVERCURRENT_CONDITION.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='NO_ERROR']"
			[Register ("NO_ERROR")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode NoError {
				get {
					// Like every constant here, NoError is resolved through JNI by name, so a
					// renamed Java constant breaks only this getter at run time.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("NO_ERROR.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/field[@name='UNSPECIFIED_ERROR']"
			[Register ("UNSPECIFIED_ERROR")]
			public static global::Com.Brimeto.Empower.ModuleStatus.ErrorCode UnspecifiedError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (_members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticFields.GetObjectValue ("UNSPECIFIED_ERROR.Lcom/brimeto/empower/ModuleStatus$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the ErrorCode enum, hiding the base class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Dispatches ErrorCode members through the ErrorCode table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_brimeto_empower_ModuleStatus_000024ErrorCode; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ErrorCode instance; only the runtime calls it.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/brimeto/empower/ModuleStatus$ErrorCode;", "")]
			public static unsafe global::Com.Brimeto.Empower.ModuleStatus.ErrorCode ValueOf (string p0)
			{
				// The name becomes a Java string local reference that the finally block always
				// deletes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Unknown or differently cased names make Java's valueOf throw
					// IllegalArgumentException instead of returning null.
					var __rm = _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/brimeto/empower/ModuleStatus$ErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Empower.ModuleStatus.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/brimeto/empower/ModuleStatus$ErrorCode;", "")]
			public static unsafe global::Com.Brimeto.Empower.ModuleStatus.ErrorCode[] Values ()
			{
				const string __id = "values.()[Lcom/brimeto/empower/ModuleStatus$ErrorCode;";
				try {
					var __rm = _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.StaticMethods.InvokeObjectMethod (__id, null);
					// Builds a new managed array of wrappers from the Java values() array, in Java
					// declaration order.
					return (global::Com.Brimeto.Empower.ModuleStatus.ErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brimeto.Empower.ModuleStatus.ErrorCode));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower']/class[@name='ModuleStatus.ErrorCode']/method[@name='getIntValue' and count(parameter)=0]"
			public unsafe int IntValue {
				[Register ("getIntValue", "()I", "")]
				get {
					const string __id = "getIntValue.()I";
					// The numeric code is defined by the Java getIntValue method and is separate
					// from the enum's ordinal.
					return _members_com_brimeto_empower_ModuleStatus_000024ErrorCode.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

		}

	}
}
