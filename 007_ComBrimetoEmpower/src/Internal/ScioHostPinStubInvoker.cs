/*
 * Lets managed code call a Java object of type IScioHostPin$Stub through JNI when only that
 * abstract Java type is known. Each override packs its arguments into a stack-allocated
 * JniArgumentValue array, turning null reference arguments into a zero handle. It then dispatches
 * by method name and JNI signature through the static _members table to the Java object's own
 * implementation. The finally blocks keep managed arguments reachable until the JNI call returns,
 * and SetModeInput also frees the Java string it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Empower.Internal {

	/// <summary>
	/// DoNotGenerateAcw = true stops a Java wrapper class from being generated, so this type only
	/// binds the existing Java Stub class.
	/// </summary>
	[global::Android.Runtime.Register("com/brimeto/empower/internal/IScioHostPin$Stub", DoNotGenerateAcw = true)]
	internal class ScioHostPinStubInvoker : global::Com.Brimeto.Empower.Internal.ScioHostPinStub {

		/// <summary>
		/// Member table keyed by the Java class name and tied to this managed type; every method
		/// below looks up its Java method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/brimeto/empower/internal/IScioHostPin$Stub", typeof(ScioHostPinStubInvoker));

		/// <summary>
		/// Used to wrap an existing Java reference; transfer states whether this wrapper takes over
		/// the reference in handle.
		/// </summary>
		public ScioHostPinStubInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Returning this table makes base-class member lookups resolve against the Stub class
		/// rather than a base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type bound to _members as this instance's threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		///<summary>
		///<para>Read the IO pin signal level. </para>
		///</summary>
		///<java-name>
		///getLevel
		///</java-name>
		[Register("getLevel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe bool GetLevel(global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				// One slot, because the Java method takes exactly one argument.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null callResult is sent as a zero handle, which Java receives as null.
				args[0] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				// The key must match the Register signature exactly, name then JNI descriptor; the
				// abstract invoke dispatches virtually, and the Z return arrives as bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("getLevel.(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", this, args);
			} finally {
				// Without this, callResult could be collected and its Java reference released
				// while the native call is still using the raw handle read above.
				GC.KeepAlive(callResult);
			}
		}

		///<summary>
		///<para>Get the channel ID for this pin </para>
		///</summary>
		///<java-name>
		///getChannel
		///</java-name>
		[Register("getChannel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)I", "GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe int GetChannel(global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method("getChannel.(Lcom/brimeto/empower/internal/RemoteCallResult;)I", this, args);
			} finally {
				GC.KeepAlive(callResult);
			}
		}

		///<summary>
		///<para>Add a listener for changes to this pin’s signal level </para>
		///</summary>
		///<java-name>
		///addLevelListener
		///</java-name>
		[Register("addLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void AddLevelListener(global::Com.Brimeto.Empower.Internal.IScioLevelListener listener, global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// The interface is cast to Java.Lang.Object to reach its handle, so a listener
				// that is not a Java.Lang.Object subclass throws InvalidCastException here.
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				args[1] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				// The slots must stay in the order of the descriptor: listener first, then
				// callResult.
				_members.InstanceMethods.InvokeAbstractVoidMethod("addLevelListener.(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				// Both managed arguments are kept alive because both raw handles were passed to
				// Java.
				GC.KeepAlive(listener);
				GC.KeepAlive(callResult);
			}
		}

		///<summary>
		///<para>Stop-listening to the pin level </para>
		///</summary>
		///<java-name>
		///removeLevelListener
		///</java-name>
		[Register("removeLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void RemoveLevelListener(global::Com.Brimeto.Empower.Internal.IScioLevelListener listener, global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// Marshalled the same way as in AddLevelListener.
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				args[1] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("removeLevelListener.(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				GC.KeepAlive(listener);
				GC.KeepAlive(callResult);
			}
		}

		[Register("setModeHiZ", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void SetModeHiZ(global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				// Only callResult is passed; the V descriptor means nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod("setModeHiZ.(Lcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				GC.KeepAlive(callResult);
			}
		}

		[Register("setModeInput", "(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void SetModeInput(string resistor, bool dll, bool filter, global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			// The Java string is created before the try, so the finally only ever deletes a
			// reference that was actually made.
			IntPtr nativeResistor = JNIEnv.NewString(resistor);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(nativeResistor);
				// The two booleans fill the Z slots in descriptor order, dll then filter; swapping
				// them would silently exchange their meanings on the Java side.
				args[1] = new JniArgumentValue(dll);
				args[2] = new JniArgumentValue(filter);
				args[3] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("setModeInput.(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				// Frees the local string reference; otherwise repeated calls on a long-lived
				// native thread would pile up local references.
				JNIEnv.DeleteLocalRef(nativeResistor);
				GC.KeepAlive(callResult);
			}
		}

		[Register("setModeOutput", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void SetModeOutput(bool opendrain, global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// opendrain fills the single Z slot ahead of the callResult handle.
				args[0] = new JniArgumentValue(opendrain);
				args[1] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("setModeOutput.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				GC.KeepAlive(callResult);
			}
		}

		[Register("setOutputLevel", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void SetOutputLevel(bool level, global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// level is passed as a JNI boolean in the first slot.
				args[0] = new JniArgumentValue(level);
				args[1] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("setOutputLevel.(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				GC.KeepAlive(callResult);
			}
		}

		[Register("close", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler")]
		public override unsafe void Close(global::Com.Brimeto.Empower.Internal.RemoteCallResult callResult)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(callResult == null ? IntPtr.Zero : callResult.Handle);
				// Same single-argument marshalling as SetModeHiZ.
				_members.InstanceMethods.InvokeAbstractVoidMethod("close.(Lcom/brimeto/empower/internal/RemoteCallResult;)V", this, args);
			} finally {
				GC.KeepAlive(callResult);
			}
		}
	}
}
