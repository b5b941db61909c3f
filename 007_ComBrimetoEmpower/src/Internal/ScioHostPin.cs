using System;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Brimeto.Empower.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']"
	[Register ("com/brimeto/empower/internal/IScioHostPin", "", "Com.Brimeto.Empower.Internal.IScioHostPinInvoker")]
	public interface IScioHostPin : global::Android.OS.IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='addLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("addLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetAddLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void AddLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='close' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("close", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetClose_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void Close (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='getChannel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("getChannel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)I", "GetGetChannel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		int GetChannel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='getLevel' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("getLevel", "(Lcom/brimeto/empower/internal/RemoteCallResult;)Z", "GetGetLevel_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		bool GetLevel (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='removeLevelListener' and count(parameter)=2 and parameter[1][@type='com.brimeto.empower.internal.IScioLevelListener'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("removeLevelListener", "(Lcom/brimeto/empower/internal/IScioLevelListener;Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetRemoveLevelListener_Lcom_brimeto_empower_internal_IScioLevelListener_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void RemoveLevelListener (global::Com.Brimeto.Empower.Internal.IScioLevelListener p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='setModeHiZ' and count(parameter)=1 and parameter[1][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeHiZ", "(Lcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeHiZ_Lcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeHiZ (global::Com.Brimeto.Empower.Internal.RemoteCallResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='setModeInput' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeInput", "(Ljava/lang/String;ZZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeInput_Ljava_lang_String_ZZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeInput (string p0, bool p1, bool p2, global::Com.Brimeto.Empower.Internal.RemoteCallResult p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='setModeOutput' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setModeOutput", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetModeOutput_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetModeOutput (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.empower.internal']/interface[@name='IScioHostPin']/method[@name='setOutputLevel' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brimeto.empower.internal.RemoteCallResult']]"
		[Register ("setOutputLevel", "(ZLcom/brimeto/empower/internal/RemoteCallResult;)V", "GetSetOutputLevel_ZLcom_brimeto_empower_internal_RemoteCallResult_Handler:Com.Brimeto.Empower.Internal.IScioHostPinInvoker, Brimeto.EMPOWER.JavaBinding.Droid")]
		void SetOutputLevel (bool p0, global::Com.Brimeto.Empower.Internal.RemoteCallResult p1);
	}
}
