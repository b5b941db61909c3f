/*
 * Result codes for a connection attempt. Success is zero. The other values name a cause: socket,
 * authorization, mount point or parameter problems, no internet connection, an existing
 * connection, being outside the VRS network, a timeout, or Unknown.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum ConnectionStatus
    {
        /// <summary>
        /// Because zero is the proto3 default, an unset status field reads as Success.
        /// </summary>
        [OriginalName("CONNECTION_STATUS_SUCCESS")]
        Success = 0,
        [OriginalName("CONNECTION_STATUS_INVALID_SOCKET")]
        InvalidSocket = 1,
        [OriginalName("CONNECTION_STATUS_INVALID_AUTHORIZATION")]
        InvalidAuthorization = 2,
        [OriginalName("CONNECTION_STATUS_INVALID_MOUNTPOINT")]
        InvalidMountpoint = 3,
        [OriginalName("CONNECTION_STATUS_INTERNET_NOT_CONNECTED")]
        InternetNotConnected = 4,
        [OriginalName("CONNECTION_STATUS_UNKNOWN")]
        Unknown = 5,
        [OriginalName("CONNECTION_STATUS_INVALID_PARAMTER")]
        InvalidParamter = 6,
        [OriginalName("CONNECTION_STATUS_ALREADY_CONNECTED")]
        AlreadyConnected = 7,
        [OriginalName("CONNECTION_STATUS_OUTSIDE_VRS_NETWORK")]
        OutsideVrsNetwork = 8,
        [OriginalName("CONNECTION_STATUS_TIMEOUT")]
        Timeout = 9
    }
}
