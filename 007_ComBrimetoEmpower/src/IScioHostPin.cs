/*
 * Binds three Java interfaces for pin control over JNI. A pin object comes from
 * RegisterScioConfiguration on the agent adapter; it reports its channel and level and is switched
 * between high-impedance, input and output modes. An IScioLevelListener is attached to a pin with
 * AddLevelListener and a Handler, and detached with RemoveLevelListener on that pin.
 * IScioConfigurationListener instances are what the agent adapter's add and remove listener
 * methods take. Each Register attribute ties a member to its Java name and JNI signature, which
 * must match the Java declaration.
 */
using System;
using Android.Runtime;

namespace Com.Brimeto.Empower {
	/// <summary>
	/// <para>A host pin of the SCIO interface, returned by AgentAdapter.registerScioConfiguration().</para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ScioHostPin
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ScioHostPin", DoNotGenerateAcw=true)]
	public partial interface IScioHostPin : global::Android.Runtime.IJavaObject {

		int Channel {
			[global::Android.Runtime.Register ("getChannel", "()I", "GetGetChannelHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")] get;
		}

		/// <summary>
		/// Signature ()Z: the Java boolean return becomes a C# bool.
		/// </summary>
		bool Level {
			[global::Android.Runtime.Register ("getLevel", "()Z", "GetGetLevelHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")] get;
		}

		/// <summary>
		/// Takes the listener together with an Android Handler, while RemoveLevelListener takes the
		/// listener alone.
		/// </summary>
		[global::Android.Runtime.Register ("addLevelListener", "(Lcom/brimeto/empower/ScioLevelListener;Landroid/os/Handler;)V", "GetAddLevelListener_Lcom_brimeto_empower_ScioLevelListener_Landroid_os_Handler_Handler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddLevelListener (global::Com.Brimeto.Empower.IScioLevelListener p0, global::Android.OS.Handler p1);

		/// <summary>
		/// Takes and returns nothing, ()V, as does SetModeHiZ.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void Close ();

		[global::Android.Runtime.Register ("removeLevelListener", "(Lcom/brimeto/empower/ScioLevelListener;)V", "GetRemoveLevelListener_Lcom_brimeto_empower_ScioLevelListener_Handler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveLevelListener (global::Com.Brimeto.Empower.IScioLevelListener p0);

		[global::Android.Runtime.Register ("setModeHiZ", "()V", "GetSetModeHiZHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeHiZ ();

		/// <summary>
		/// Signature (Ljava/lang/String;ZZ)V: one string and then two booleans, in that order, with
		/// no return value.
		/// </summary>
		[global::Android.Runtime.Register ("setModeInput", "(Ljava/lang/String;ZZ)V", "GetSetModeInput_Ljava_lang_String_ZZHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeInput (string p0, bool p1, bool p2);

		/// <summary>
		/// Takes one boolean, (Z)V; SetOutputLevel below has the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("setModeOutput", "(Z)V", "GetSetModeOutput_ZHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeOutput (bool p0);

		[global::Android.Runtime.Register ("setOutputLevel", "(Z)V", "GetSetOutputLevel_ZHandler:Com.Brimeto.Empower.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetOutputLevel (bool p0);
	}

	/// <summary>
	/// <para>Callbacks for <c>ScioHostPin.addLevelListener()</c>.</para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ScioLevelListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ScioLevelListener", DoNotGenerateAcw=true)]
	public partial interface IScioLevelListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Signature (IZ)V: called with an int and then a boolean, in that order, and returns
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("levelChanged", "(IZ)V", "GetLevelChanged_IZHandler:Com.Brimeto.Empower.IScioLevelListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void LevelChanged (int p0, bool p1);
	}

	/// <summary>
	/// <para>Callbacks for <c>AgentAdapter.addScioConfigurationListener()</c>.</para>
	/// </summary>
	/// <java-name>
	/// com/brimeto/empower/ScioConfigurationListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/brimeto/empower/ScioConfigurationListener", DoNotGenerateAcw=true)]
	public partial interface IScioConfigurationListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each of these two callbacks receives one ScioConfiguration object and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("configurationDeregistered", "(Lcom/brimeto/empower/ScioConfiguration;)V", "GetConfigurationDeregistered_Lcom_brimeto_empower_ScioConfiguration_Handler:Com.Brimeto.Empower.IScioConfigurationListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ConfigurationDeregistered (global::Com.Brimeto.Empower.ScioConfiguration p0);

		[global::Android.Runtime.Register ("configurationRegistered", "(Lcom/brimeto/empower/ScioConfiguration;)V", "GetConfigurationRegistered_Lcom_brimeto_empower_ScioConfiguration_Handler:Com.Brimeto.Empower.IScioConfigurationListenerInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void ConfigurationRegistered (global::Com.Brimeto.Empower.ScioConfiguration p0);
	}
}
