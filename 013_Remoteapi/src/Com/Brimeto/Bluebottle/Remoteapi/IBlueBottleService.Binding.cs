/*
 * Bridges the IBlueBottleService Java interface to managed code in both directions. In
 * IBlueBottleServiceInvoker, the public methods call a Java object through a cached JNI method ID.
 * Its static n_ methods are the native entry points that Java calls to reach a managed
 * implementation, and the Get...Handler methods build and cache the delegates for them.
 * BlueBottleServiceStub calls the Java side through its members table. Its Register attributes
 * pair each Java name and JNI signature with one of those handler getters. Byte arrays are copied
 * in each direction and copied back after the call, so in-place changes to the argument reach the
 * caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Bluebottle.Remoteapi {

	// The invoker's and the stub's side of the methods that IBlueBottleService.cs declares, in the
	// form of the binding's other methods.
	internal partial class IBlueBottleServiceInvoker {

		/// <summary>
		/// Stays null until the handler getter first runs, after which the same delegate is reused
		/// for every registration.
		/// </summary>
		static Delegate? cb_BluebottleServiceFunction_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_BluebottleServiceFunction_arrayB in a delegate of the PPL_L shape: env, this and
		/// one reference argument, returning a reference.
		/// </summary>
		static Delegate GetBluebottleServiceFunction_arrayBHandler ()
		{
			if (cb_BluebottleServiceFunction_arrayB == null)
				cb_BluebottleServiceFunction_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BluebottleServiceFunction_arrayB);
			return cb_BluebottleServiceFunction_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls: it looks up the managed object behind the handle, copies the
		/// Java byte[] into a managed array, calls the managed method and returns its result as a
		/// new Java array.
		/// </summary>
		static IntPtr n_BluebottleServiceFunction_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the caller's references owned by the caller, so nothing is
			// released here.
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = Android.Runtime.JNIEnv.NewArray (__this.BluebottleServiceFunction (p0));
			// Copying the managed argument back into the Java array makes in-place changes by the
			// implementation visible to the Java caller.
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This per-instance method ID is resolved on first use and then reused.
		/// </summary>
		IntPtr id_BluebottleServiceFunction_arrayB;
		public unsafe byte[] BluebottleServiceFunction (byte[]? p0)
		{
			if (id_BluebottleServiceFunction_arrayB == IntPtr.Zero)
				id_BluebottleServiceFunction_arrayB = JNIEnv.GetMethodID (class_ref, "BluebottleServiceFunction", "([B)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to GetArray, which releases it
			// after copying the contents into a managed array.
			byte[] __ret = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_BluebottleServiceFunction_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// After the call, the Java array's contents are copied back into p0 so changes made by
			// the callee show up in the caller's array; then its local reference is deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_;
#pragma warning disable 0169
		static Delegate GetRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_Handler ()
		{
			if (cb_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_ == null)
				cb_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_);
			return cb_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_;
		}

		/// <summary>
		/// Looks up the managed service and both argument wrappers from their handles, then
		/// forwards to the managed RegisterBlueBottleCallback.
		/// </summary>
		static void n_RegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nullable type allows for a callback that has no managed wrapper, which is passed
			// on as null.
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? p1 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBlueBottleCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_;
		public unsafe void RegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0, global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? p1)
		{
			if (id_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_ == IntPtr.Zero)
				id_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_ = JNIEnv.GetMethodID (class_ref, "registerBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Lcom/brimeto/bluebottle/remoteapi/ApplicationId;)V");
			// Two argument slots are allocated on the stack, one per parameter, in the order the
			// signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_, __args);
		}

		static Delegate? cb_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
#pragma warning disable 0169
		static Delegate GetUnRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler ()
		{
			if (cb_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ == null)
				cb_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_);
			return cb_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
		}

		/// <summary>
		/// Forwards a Java unregister call to the managed implementation, wrapping the callback
		/// handle first.
		/// </summary>
		static void n_UnRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterBlueBottleCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_;
		public unsafe void UnRegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0)
		{
			if (id_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ == IntPtr.Zero)
				id_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_ = JNIEnv.GetMethodID (class_ref, "unRegisterBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_, __args);
		}

		/// <summary>
		/// Unlike the other methods, asBinder has no n_ callback or handler getter here; only the
		/// outward call exists.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");

			// TransferLocalRef lets GetObject take over the returned local reference to the
			// IBinder.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}

	public abstract partial class BlueBottleServiceStub {

		/// <summary>
		/// The third Register argument names the handler getter that supplies the native callback
		/// when Java calls this method.
		/// </summary>
		[Register ("BluebottleServiceFunction", "([B)[B", "GetBluebottleServiceFunction_arrayBHandler")]
		public virtual unsafe byte[] BluebottleServiceFunction (byte[]? p0)
		{
			// The key is the Java name and JNI signature joined by a dot, and _members uses it to
			// find the method.
			const string __id = "BluebottleServiceFunction.([B)[B";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the method on the Java peer of this object and returns a reference to
				// the resulting array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the conversion release the returned reference after
				// copying it into a managed byte[].
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Because this runs in finally, the copy-back and deletion happen even if the Java
				// call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// KeepAlive keeps p0 from being collected before the native call and the copy-back
				// have finished.
				GC.KeepAlive (p0);
			}
		}

		[Register ("registerBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Lcom/brimeto/bluebottle/remoteapi/ApplicationId;)V", "GetRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_Handler")]
		public virtual unsafe void RegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0, global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId? p1)
		{
			const string __id = "registerBlueBottleCallback.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Lcom/brimeto/bluebottle/remoteapi/ApplicationId;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null callback becomes IntPtr.Zero, which reaches Java as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the call returns, so their handles stay valid
				// while Java uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("unRegisterBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V", "GetUnRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler")]
		public virtual unsafe void UnRegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback? p0)
		{
			const string __id = "unRegisterBlueBottleCallback.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with registration, a null callback is passed to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the callback wrapper reachable until the Java call has finished
				// with its handle.
				GC.KeepAlive (p0);
			}
		}
	}
}
