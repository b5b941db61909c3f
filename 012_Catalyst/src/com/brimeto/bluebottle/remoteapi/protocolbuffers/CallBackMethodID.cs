/*
 * Identifies which callback a remote API message reports. The cases cover sensor properties, USB
 * transfer, buffer, sync, speed and detach events, L-band CNO updates, time limits, location,
 * satellite data and mount point records, bytes transferred, RTK connection status, battery,
 * registration and license events. The values run from 0 to 16 with no gaps. Protobuf sends these
 * integers on the wire, so renumbering a member breaks compatibility with peers built from the
 * same schema.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum CallBackMethodID
    {
        /// <summary>
        /// As the proto3 default, a message with no callback ID set reads as
        /// CallbackBluebottleSensorProperties.
        /// </summary>
        [OriginalName("CALLBACK_BLUEBOTTLE_SENSOR_PROPERTIES")]
        CallbackBluebottleSensorProperties = 0,
        [OriginalName("CALLBACK_USB_TRANSFER_FAILURE")]
        CallbackUsbTransferFailure = 1,
        [OriginalName("CALLBACK_USB_BUFFER_OVERFLOW")]
        CallbackUsbBufferOverflow = 2,
        [OriginalName("CALLBACK_LBAND_CNO_UPDATE")]
        CallbackLbandCnoUpdate = 3,
        [OriginalName("CALLBACK_TIME_LIMIT_REACHED")]
        CallbackTimeLimitReached = 4,
        [OriginalName("CALLBACK_ON_LOCATION_RECEIVED")]
        CallbackOnLocationReceived = 5,
        [OriginalName("CALLBACK_ON_SATELLITE_DATA_RECEIVED")]
        CallbackOnSatelliteDataReceived = 6,
        [OriginalName("CALLBACK_ON_MOUNT_POINT_RECORD_RECEIVED")]
        CallbackOnMountPointRecordReceived = 7,
        [OriginalName("CALLBACK_ON_USB_DETACHED")]
        CallbackOnUsbDetached = 8,
        [OriginalName("CALLBACK_ON_LICENSE_CHECK_COMMPLETE")]
        CallbackOnLicenseCheckCommplete = 9,
        [OriginalName("CALLBACK_BYTES_TRANSFERRED")]
        CallbackBytesTransferred = 10,
        [OriginalName("CALLBACK_ON_RTK_CONNECTION_STATUS_RECEIVED")]
        CallbackOnRtkConnectionStatusReceived = 11,
        [OriginalName("CALLBACK_ON_USB_DATA_OUT_OF_SYNC")]
        CallbackOnUsbDataOutOfSync = 12,
        [OriginalName("CALLBACK_ON_USB_LOW_SPEED")]
        CallbackOnUsbLowSpeed = 13,
        [OriginalName("CALLBACK_ON_LOW_BATTERY")]
        CallbackOnLowBattery = 14,
        [OriginalName("CALLBACK_ON_REGISTRATION_STATUS_CHANGED")]
        CallbackOnRegistrationStatusChanged = 15,
        [OriginalName("CALLBACK_ON_LICENSE_EXPIRED")]
        CallbackOnLicenseExpired = 16
    }
}
