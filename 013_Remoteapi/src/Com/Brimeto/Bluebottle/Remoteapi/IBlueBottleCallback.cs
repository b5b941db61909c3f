using Android.Runtime;


namespace Com.Brimeto.Bluebottle.Remoteapi {
	/// <summary>
	/// <para>/. Interface for callback. </para>
	/// </summary>
	/// <remarks>
	///  <para>/. Interface for callback. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback", "", "Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallbackInvoker")]
	public interface IBlueBottleCallback : global::Android.OS.IInterface {

		
		/// <summary>
		///  <para>API for receiving BlueBottle callback </para>
		/// </summary>
		/// <param name="p0">the byte stream which was received from the Server</param>
		/// <remarks>
		///  <para>API for receiving BlueBottle callback </para>
		/// </remarks>
		[Register ("onBlueBottleCallBackReceived", "([B)[B", "GetOnBlueBottleCallBackReceived_arrayBHandler:Com.Brimeto.Bluebottle.Remoteapi.IBlueBottleCallbackInvoker, Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.JavaBindings")]
		byte[] OnBlueBottleCallBackReceived (byte[] p0);

	}

}
