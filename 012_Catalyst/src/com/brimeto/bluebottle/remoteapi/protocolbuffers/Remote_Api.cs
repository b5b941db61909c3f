#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  #region Enums
  /// <summary>
  /// List of possible RTK positioning states a device can compute
  /// </summary>
  public enum RTKStatus {
    /// <summary>
    /// Zero is the default of any C# enum field, so a message whose status was never set reads as
    /// ERtkPosOk. Each C# name is the proto name in Pascal case with the underscores removed:
    /// eRTK_POS_OK becomes ERtkPosOk and eRTK_NO_POS_HIGH_PDOP becomes ERtkNoPosHighPdop. The
    /// values run without gaps from 0 to 22.
    /// </summary>
    [pbr::OriginalName("eRTK_POS_OK")] ERtkPosOk = 0,
    [pbr::OriginalName("eRTK_POS_HIGH_RMS")] ERtkPosHighRms = 1,
    [pbr::OriginalName("eRTK_POS_AMB_DIFF")] ERtkPosAmbDiff = 2,
    [pbr::OriginalName("eRTK_NO_POS_HIGH_PDOP")] ERtkNoPosHighPdop = 3,
    [pbr::OriginalName("eRTK_NO_POS_FEW_SATS")] ERtkNoPosFewSats = 4,
    [pbr::OriginalName("eRTK_NO_POS_FEW_OBS")] ERtkNoPosFewObs = 5,
    [pbr::OriginalName("eRTK_NO_POS_PROC")] ERtkNoPosProc = 6,
    [pbr::OriginalName("eRTK_NO_POS_STN_DATA")] ERtkNoPosStnData = 7,
    [pbr::OriginalName("eRTK_NO_POS_MISSING_REF_STN_DATA")] ERtkNoPosMissingRefStnData = 8,
    [pbr::OriginalName("eRTK_NO_POS_NO_MULTI_BAND_REF_DATA")] ERtkNoPosNoMultiBandRefData = 9,
    [pbr::OriginalName("eRTK_NO_POS_NO_MULTI_BAND_ROV_DATA")] ERtkNoPosNoMultiBandRovData = 10,
    [pbr::OriginalName("eRTK_NO_POS_SAT_BELOW_SNR_MASK_REF")] ERtkNoPosSatBelowSnrMaskRef = 11,
    [pbr::OriginalName("eRTK_NO_POS_SAT_BELOW_SNR_MASK_ROV")] ERtkNoPosSatBelowSnrMaskRov = 12,
    [pbr::OriginalName("eRTK_NO_POS_GENERAL_SNR_FAULT")] ERtkNoPosGeneralSnrFault = 13,
    [pbr::OriginalName("eRTK_NO_POS_NO_SYNC_DATA")] ERtkNoPosNoSyncData = 14,
    [pbr::OriginalName("eRTK_NO_POS_DATA_MISMATCH")] ERtkNoPosDataMismatch = 15,
    [pbr::OriginalName("eRTK_NO_POS_MODEL_FAULT")] ERtkNoPosModelFault = 16,
    [pbr::OriginalName("eRTK_NO_POS_INSUFFICIENT_NUMSVS")] ERtkNoPosInsufficientNumsvs = 17,
    [pbr::OriginalName("eRTK_NO_POS_DATA_PREPARATION_FAULT")] ERtkNoPosDataPreparationFault = 18,
    [pbr::OriginalName("eRTK_BAD_OBJECT")] ERtkBadObject = 19,
    [pbr::OriginalName("eRTK_NO_POS_MISSING_DELTA_POS")] ERtkNoPosMissingDeltaPos = 20,
    [pbr::OriginalName("eRTK_RTCM3_NONNULL_BASEANTENNA")] ERtkRtcm3NonnullBaseantenna = 21,
    [pbr::OriginalName("eRTK_RTX_FENCE_VIOLATION")] ERtkRtxFenceViolation = 22,
  }

  /// <summary>
  /// The possible registration states of the device
  /// </summary>
  public enum RegistrationStatus {
    /// <summary>
    /// An unset field holds 0, and for this type 0 is RegisteredAsControllerOfService, not
    /// RegisteredAsNone. A default value therefore cannot be taken to mean that no registration
    /// exists.
    /// </summary>
    [pbr::OriginalName("REGISTERED_AS_CONTROLLER_OF_SERVICE")] RegisteredAsControllerOfService = 0,
    [pbr::OriginalName("REGISTERED_AS_OBSERVER_OF_SERVICE")] RegisteredAsObserverOfService = 1,
    [pbr::OriginalName("REGISTERED_AS_NONE")] RegisteredAsNone = 2,
  }

  /// <summary>
  /// Satellite type used in the context of setting a satellite as enabled or disabled
  /// </summary>
  public enum SatelliteType {
    /// <summary>
    /// The name Glonass also appears in ThirdChannelMode, where its number is 1 instead of 2.
    /// Casting a value of one type straight into the other therefore changes its meaning.
    /// </summary>
    [pbr::OriginalName("GPS")] Gps = 0,
    [pbr::OriginalName("SBAS")] Sbas = 1,
    [pbr::OriginalName("GLONASS")] Glonass = 2,
    [pbr::OriginalName("GALILEO")] Galileo = 3,
    [pbr::OriginalName("QZSS")] Qzss = 4,
    [pbr::OriginalName("BEIDOU")] Beidou = 5,
    [pbr::OriginalName("IRNSS")] Irnss = 6,
    [pbr::OriginalName("OMNISTAR")] Omnistar = 7,
  }

  /// <summary>
  /// List of the available ServiceMethods
  /// </summary>
  public enum ServiceMethodID {
    /// <summary>
    /// Each number names one remote call and travels as that number. Changing an assigned value or
    /// reusing one would make the receiving side run a different method than the sender meant.
    /// Numbers 0 to 53 are each used exactly once.
    /// </summary>
    [pbr::OriginalName("METHOD_START_RTX_VIA_IP")] MethodStartRtxViaIp = 0,
    [pbr::OriginalName("METHOD_SET_MIN_ELEVATION")] MethodSetMinElevation = 1,
    [pbr::OriginalName("METHOD_SET_DOP_MASK")] MethodSetDopMask = 2,
    [pbr::OriginalName("METHOD_ENABLE_SBAS")] MethodEnableSbas = 3,
    [pbr::OriginalName("METHOD_SET_POS_RATE")] MethodSetPosRate = 4,
    [pbr::OriginalName("METHOD_SUPPORTS_SBAS")] MethodSupportsSbas = 5,
    [pbr::OriginalName("METHOD_SUPPORTS_RTX_LBAND")] MethodSupportsRtxLband = 6,
    [pbr::OriginalName("METHOD_SUPPORTS_RTX_IP")] MethodSupportsRtxIp = 7,
    [pbr::OriginalName("METHOD_SUPPORTS_RTX_QUICK_START")] MethodSupportsRtxQuickStart = 8,
    [pbr::OriginalName("METHOD_SUPPORTS_NTRIP")] MethodSupportsNtrip = 9,
    [pbr::OriginalName("METHOD_SUPPORTS_DATA_LOGGING")] MethodSupportsDataLogging = 10,
    [pbr::OriginalName("METHOD_GET_MIN_ELEVATION")] MethodGetMinElevation = 11,
    [pbr::OriginalName("METHOD_GET_DOP_MASK")] MethodGetDopMask = 12,
    [pbr::OriginalName("METHOD_STOP_RTK_SESSION")] MethodStopRtkSession = 13,
    [pbr::OriginalName("METHOD_STOP_RTX_LBAND")] MethodStopRtxLband = 14,
    [pbr::OriginalName("METHOD_STOP_RTX_IP")] MethodStopRtxIp = 15,
    /// <summary>
    /// The three logging members sit together at 16 to 18, while MethodStartGgkxLogging is at 52,
    /// far from MethodSetGgkxPath at 19. Numeric order therefore does not group related calls.
    /// </summary>
    [pbr::OriginalName("METHOD_START_T0X_LOGGING")] MethodStartT0XLogging = 16,
    [pbr::OriginalName("METHOD_RESTART_T0X_LOGGING")] MethodRestartT0XLogging = 17,
    [pbr::OriginalName("METHOD_STOP_T0X_LOGGING")] MethodStopT0XLogging = 18,
    [pbr::OriginalName("METHOD_SET_GGKX_PATH")] MethodSetGgkxPath = 19,
    [pbr::OriginalName("METHOD_INIT_RTX_REFERENCE_POS")] MethodInitRtxReferencePos = 20,
    [pbr::OriginalName("METHOD_COMPLETE_RTX_INITIALIZATION")] MethodCompleteRtxInitialization = 21,
    [pbr::OriginalName("METHOD_START_RTX_VIA_LBAND")] MethodStartRtxViaLband = 22,
    [pbr::OriginalName("METHOD_SET_SATELLITE_TYPE")] MethodSetSatelliteType = 23,
    [pbr::OriginalName("METHOD_SET_SATELLITE_ENABLED")] MethodSetSatelliteEnabled = 24,
    [pbr::OriginalName("METHOD_GET_PID")] MethodGetPid = 25,
    [pbr::OriginalName("METHOD_START_RTK")] MethodStartRtk = 26,
    [pbr::OriginalName("METHOD_DOWNLOAD_MOUNT_POINT_TABLE")] MethodDownloadMountPointTable = 27,
    [pbr::OriginalName("METHOD_STOP_GNSS")] MethodStopGnss = 28,
    [pbr::OriginalName("METHOD_CHECK_LICENSE")] MethodCheckLicense = 29,
    [pbr::OriginalName("METHOD_GET_SERVICE_EXPIRY_TIME")] MethodGetServiceExpiryTime = 30,
    [pbr::OriginalName("METHOD_START_GNSS")] MethodStartGnss = 31,
    [pbr::OriginalName("METHOD_RESET_RTK")] MethodResetRtk = 32,
    [pbr::OriginalName("METHOD_PUT_POINT_INFO")] MethodPutPointInfo = 33,
    [pbr::OriginalName("METHOD_PUT_ADDITIONAL_POINT_INFO")] MethodPutAdditionalPointInfo = 34,
    [pbr::OriginalName("METHOD_PUT_RCVR_STATIC_MODE")] MethodPutRcvrStaticMode = 35,
    [pbr::OriginalName("METHOD_PUT_RCVR_ROVING_MODE")] MethodPutRcvrRovingMode = 36,
    [pbr::OriginalName("METHOD_PUT_SURVEY_STATION_INFO")] MethodPutSurveyStationInfo = 37,
    [pbr::OriginalName("METHOD_FORCE_ROVING")] MethodForceRoving = 38,
    [pbr::OriginalName("METHOD_START_OBSERVATION")] MethodStartObservation = 39,
    [pbr::OriginalName("METHOD_STOP_OBSERVATION")] MethodStopObservation = 40,
    [pbr::OriginalName("METHOD_SET_WET_DRY_SUBSCRIPTION")] MethodSetWetDrySubscription = 41,
    [pbr::OriginalName("METHOD_GET_DEFAULT_ADVANCED_CONFIG_PARAMETER")] MethodGetDefaultAdvancedConfigParameter = 42,
    [pbr::OriginalName("METHOD_SEND_NOISE")] MethodSendNoise = 43,
    [pbr::OriginalName("METHOD_DISABLE_L2C")] MethodDisableL2C = 44,
    [pbr::OriginalName("METHOD_LIST_FILES")] MethodListFiles = 45,
    [pbr::OriginalName("METHOD_OPEN_FILE")] MethodOpenFile = 46,
    [pbr::OriginalName("METHOD_GET_FILE_LENGTH")] MethodGetFileLength = 47,
    [pbr::OriginalName("METHOD_READ_FILE")] MethodReadFile = 48,
    [pbr::OriginalName("METHOD_CLOSE_FILE")] MethodCloseFile = 49,
    [pbr::OriginalName("METHOD_DELETE_FILE")] MethodDeleteFile = 50,
    [pbr::OriginalName("METHOD_GET_CREATED_TIME")] MethodGetCreatedTime = 51,
    [pbr::OriginalName("METHOD_START_GGKX_LOGGING")] MethodStartGgkxLogging = 52,
    /// <summary>
    /// 53 is the highest number assigned, so a new member takes 54 or above to leave every existing
    /// number unchanged.
    /// </summary>
    [pbr::OriginalName("METHOD_GET_VRS_REFERENCE_FRAME")] MethodGetVrsReferenceFrame = 53,
  }

  public enum ThirdChannelMode {
    /// <summary>
    /// Unlike the enums above, the C# names drop the shared THIRD_CHANNEL_MODE_ prefix of the proto
    /// names. JSON output still uses the full prefixed text from the attribute, so RtxViaLband is
    /// written as THIRD_CHANNEL_MODE_RTX_VIA_LBAND.
    /// </summary>
    [pbr::OriginalName("THIRD_CHANNEL_MODE_RTX_VIA_LBAND")] RtxViaLband = 0,
    [pbr::OriginalName("THIRD_CHANNEL_MODE_GLONASS")] Glonass = 1,
    [pbr::OriginalName("THIRD_CHANNEL_MODE_BEIDOU")] Beidou = 2,
    [pbr::OriginalName("THIRD_CHANNEL_MODE_OFF")] Off = 3,
  }

  public enum WetDrySubscription {
    /// <summary>
    /// The C# names drop the WET_DRY_SUBSCRIPTION_ prefix here too, and an unset field reads as
    /// None.
    /// </summary>
    [pbr::OriginalName("WET_DRY_SUBSCRIPTION_NONE")] None = 0,
    [pbr::OriginalName("WET_DRY_SUBSCRIPTION_TRANSITION_ZONE_ALLOWED")] TransitionZoneAllowed = 1,
    [pbr::OriginalName("WET_DRY_SUBSCRIPTION_HIGH_LATITUDE")] HighLatitude = 2,
    /// <summary>
    /// The numbers skip 3, and the type has no Flags attribute, so (WetDrySubscription)3 is not a
    /// named member. Enum.IsDefined returns false for it, and ToString returns the text 3 instead
    /// of a name.
    /// </summary>
    [pbr::OriginalName("WET_DRY_SUBSCRIPTION_WET_DRY_CHECK_DISABLED")] WetDryCheckDisabled = 4,
  }

  #endregion

}

#endregion Designer generated code
