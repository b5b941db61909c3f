// Stand-in for Android.Hardware.Usb.UsbDevice (Mono.Android): the managed peer of a Java-side android/hardware/usb/
// UsbDevice object (a stand-in device, e.g. a module of the Empower module service stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Hardware.Usb
{
    [Register("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
    public sealed partial class UsbDevice : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/hardware/usb/UsbDevice", typeof(UsbDevice));

        internal UsbDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        unsafe int Int(string id) => _members.InstanceMethods.InvokeAbstractInt32Method(id, this, null);

        unsafe string Str(string id) => JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

        public int DeviceId => Int("getDeviceId.()I");
        public int ProductId => Int("getProductId.()I");
        public int VendorId => Int("getVendorId.()I");
        public string DeviceName => Str("getDeviceName.()Ljava/lang/String;");
        public string ManufacturerName => Str("getManufacturerName.()Ljava/lang/String;");
        public string ProductName => Str("getProductName.()Ljava/lang/String;");

        /// <summary>Throws Java.Lang.SecurityException when the app has no permission for the device.</summary>
        public string SerialNumber => Str("getSerialNumber.()Ljava/lang/String;");
    }
}
