using System;
using Android.Runtime;


namespace Com.Brimeto.Bluebottle.Remoteapi {
	/// <summary>
	/// <para>/. Interface for calling functions on BlueBottle</para>
	/// </summary>
	/// <remarks>
	///  <para>/. Interface for calling functions on BlueBottle</para>
	/// </remarks>
	public partial interface IBlueBottleService : global::Android.OS.IInterface {

		
		/// <summary>
		///  <para>API for calling functions on BlueBottle Server </para>
		/// </summary>
		/// <returns>
		///  <para>It returns response as byte stream. </para>
		/// </returns>
		/// <param name="p0">protobuf-request message</param>
		/// <remarks>
		///  <para>API for calling functions on BlueBottle Server </para>
		/// </remarks>
		[Register ("BluebottleServiceFunction", "([B)[B", "GetBluebottleServiceFunction_arrayBHandler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		byte[] BluebottleServiceFunction (byte[] p0);

		
		/// <summary>
		///  <para>Register the Client application with BlueBottle Service </para>
		/// </summary>
		/// <param name="p0">an instance of AIDL interface IBlueBottleCallback</param>
		/// <param name="p1">requires application identifier which was obtained from BlueBottle Server</param>
		/// <remarks>
		///  <para>Register the Client application with BlueBottle Service </para>
		/// </remarks>
		[Register ("registerBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Lcom/brimeto/bluebottle/remoteapi/ApplicationId;)V", "GetRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_ApplicationId_Handler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		void RegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback p0, global::Com.Brimeto.Bluebottle.Remoteapi.ApplicationId p1);

		
		/// <summary>
		///  <para>Un-register the Client application with BlueBottle Service </para>
		/// </summary>
		/// <param name="p0">an instance of AIDL interface IBlueBottleCallback</param>
		/// <remarks>
		///  <para>Un-register the Client application with BlueBottle Service </para>
		/// </remarks>
		[Register ("unRegisterBlueBottleCallback", "(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V", "GetUnRegisterBlueBottleCallback_Lcom_brimeto_bluebottle_remoteapi_IBlueBottleCallback_Handler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleServiceInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		void UnRegisterBlueBottleCallback (global::Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallback p0);

	}

}
