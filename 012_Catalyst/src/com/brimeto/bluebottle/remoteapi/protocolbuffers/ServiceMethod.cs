/*
 * Defines ServiceMethod, a Protocol Buffers message that pairs a MethodID enum (field 1) with 54
 * optional sub-message fields, numbered 2 through 55, each holding the arguments of one named
 * operation. Bytes come in through Parser or MergeFrom(CodedInputStream), which dispatches on each
 * wire tag and merges into the matching field. CalculateSize and WriteTo walk the same fields in
 * field-number order to produce bytes. Tags the switch does not recognise are kept in
 * _unknownFields and written back out. Clone, MergeFrom(ServiceMethod), Equals and GetHashCode
 * treat a null sub-message as absent and a non-null one, even an empty one, as present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  #pragma warning disable 1591, 0012, 0612, 3021, 8981
  #region Messages
  /// <summary>
  /// Sealed implementation of IMessage&lt;ServiceMethod&gt;. The interface requires parsing, size
  /// calculation, writing, merging, equality, deep cloning and a descriptor, and each of these is
  /// written out by hand over the fixed field list below. Adding or removing a field therefore
  /// means changing the field block, the property, the copy constructor, Equals, GetHashCode,
  /// WriteTo, CalculateSize and both MergeFrom overloads together. If any one of them is left
  /// behind, equality, hashing and round-tripping fall out of step. Nothing in the class limits how
  /// many sub-messages are set at once, or links the set ones to MethodID.
  /// </summary>
  public sealed class ServiceMethod : pb::IMessage<ServiceMethod>
  {
    /// <summary>
    /// Holds any field read from the wire whose tag matches no case in MergeFrom(CodedInputStream),
    /// including a known field number that arrives with an unexpected wire type. It stays null
    /// until such a tag appears. That is why every use below either tests it for null or goes
    /// through a static UnknownFieldSet helper. Keeping these fields lets input that carries fields
    /// above 55 be written out again by WriteTo without losing them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "MethodID" field.</summary>
    public const int MethodIDFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1, a proto3 enum. Its zero value counts as unset: WriteTo and
    /// CalculateSize skip it, GetHashCode ignores it, and MergeFrom(ServiceMethod) does not copy a
    /// zero over a nonzero value. As a result, nothing distinguishes an explicit zero from a value
    /// that was never assigned, either in memory or on the wire.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ServiceMethodID methodID_;

    /// <summary>Field number for the "StartRtxViaIP" field.</summary>
    public const int StartRtxViaIPFieldNumber = 2;
    /// <summary>
    /// First of the 54 sub-message fields. Each one starts null, meaning absent. A non-null
    /// instance, even an empty one, is written with its tag and a length prefix, so presence itself
    /// survives a round trip. Fields 2 to 15 have one-byte wire tags and fields 16 to 55 need two,
    /// which is why CalculateSize adds 1 for the first group and 2 for the second. The type here is
    /// spelled StartRTXViaIP and the property StartRtxViaIP; only the field number 2 reaches the
    /// wire.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTXViaIP startRtxViaIP_;

    /// <summary>Field number for the "SetMinElevation" field.</summary>
    public const int SetMinElevationFieldNumber = 3;
    /// <summary>
    /// Field 3 goes out under tag 26 = (3 &lt;&lt; 3) | 2, where the 2 marks a length-delimited
    /// value. Each following field adds 8 to the tag.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetMinElevation setMinElevation_;

    /// <summary>Field number for the "SetDopMask" field.</summary>
    public const int SetDopMaskFieldNumber = 4;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetDopMask setDopMask_;

    /// <summary>Field number for the "EnableSbas" field.</summary>
    public const int EnableSbasFieldNumber = 5;
    /// <summary>
    /// The public property for this field is marked Obsolete. The field itself is still cloned,
    /// compared, hashed, written and read exactly like its neighbours, so input that carries field
    /// 5 is still decoded.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.EnableSbas enableSbas_;

    /// <summary>Field number for the "SetPositionRate" field.</summary>
    public const int SetPositionRateFieldNumber = 6;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRate setPositionRate_;

    /// <summary>Field number for the "SupportsSBAS" field.</summary>
    public const int SupportsSBASFieldNumber = 7;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBAS supportsSBAS_;

    /// <summary>Field number for the "SupportsRtxViaLBand" field.</summary>
    public const int SupportsRtxViaLBandFieldNumber = 8;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBand supportsRtxViaLBand_;

    /// <summary>Field number for the "SupportsRtxViaIp" field.</summary>
    public const int SupportsRtxViaIpFieldNumber = 9;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIp supportsRtxViaIp_;

    /// <summary>Field number for the "SupportsRtxQuickStart" field.</summary>
    public const int SupportsRtxQuickStartFieldNumber = 10;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStart supportsRtxQuickStart_;

    /// <summary>Field number for the "SupportsNtrip" field.</summary>
    public const int SupportsNtripFieldNumber = 11;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtrip supportsNtrip_;

    /// <summary>Field number for the "SupportsDataLogging" field.</summary>
    public const int SupportsDataLoggingFieldNumber = 12;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLogging supportsDataLogging_;

    /// <summary>Field number for the "GetMinElevation" field.</summary>
    public const int GetMinElevationFieldNumber = 13;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevation getMinElevation_;

    /// <summary>Field number for the "GetDopMask" field.</summary>
    public const int GetDopMaskFieldNumber = 14;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMask getDopMask_;

    /// <summary>Field number for the "StopRtkSession" field.</summary>
    public const int StopRtkSessionFieldNumber = 15;
    /// <summary>
    /// Field 15, with tag 122, is the last field whose tag fits in a single byte.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtkSession stopRtkSession_;

    /// <summary>Field number for the "StopRtxViaIp" field.</summary>
    public const int StopRtxViaIpFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one byte. Its tag is (16 &lt;&lt; 3) | 2 =
    /// 130, which exceeds 127, so it is written as the two-byte varint 130, 1 and read back as the
    /// single tag value 130.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaIp stopRtxViaIp_;

    /// <summary>Field number for the "StopRtxViaLBand" field.</summary>
    public const int StopRtxViaLBandFieldNumber = 17;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaLBand stopRtxViaLBand_;

    /// <summary>Field number for the "StartT0XLogging" field.</summary>
    public const int StartT0XLoggingFieldNumber = 18;
    /// <summary>
    /// The type name is StartT0xLogging while the property and constant use StartT0XLogging. The
    /// differing case exists only in the C# names; on the wire the field is identified by number 18
    /// alone.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLogging startT0XLogging_;

    /// <summary>Field number for the "StopT0XLogging" field.</summary>
    public const int StopT0XLoggingFieldNumber = 19;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLogging stopT0XLogging_;

    /// <summary>Field number for the "RestartT0XLogging" field.</summary>
    public const int RestartT0XLoggingFieldNumber = 20;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLogging restartT0XLogging_;

    /// <summary>Field number for the "SetGgkxLogPath" field.</summary>
    public const int SetGgkxLogPathFieldNumber = 21;
    /// <summary>
    /// Like enableSbas_, this field's property is marked Obsolete, but the field keeps full wire
    /// support under field number 21.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetGgkxLogPath setGgkxLogPath_;

    /// <summary>Field number for the "InitRtxReferencePosition" field.</summary>
    public const int InitRtxReferencePositionFieldNumber = 22;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InitRtxReferencePosition initRtxReferencePosition_;

    /// <summary>Field number for the "CompleteRtxInitialization" field.</summary>
    public const int CompleteRtxInitializationFieldNumber = 23;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CompleteRtxInitialization completeRtxInitialization_;

    /// <summary>Field number for the "StartRtxViaLband" field.</summary>
    public const int StartRtxViaLbandFieldNumber = 24;
    /// <summary>
    /// Spelled Lband here but LBand in supportsRtxViaLBand_ and stopRtxViaLBand_. These are
    /// separate members, matched to the wire only by field number 24, so a search for one spelling
    /// misses the others.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLband startRtxViaLband_;

    /// <summary>Field number for the "SetSatelliteTypeEnabled" field.</summary>
    public const int SetSatelliteTypeEnabledFieldNumber = 25;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeEnabled setSatelliteTypeEnabled_;

    /// <summary>Field number for the "SetSatelliteEnabled" field.</summary>
    public const int SetSatelliteEnabledFieldNumber = 26;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteEnabled setSatelliteEnabled_;

    /// <summary>Field number for the "GetPid" field.</summary>
    public const int GetPidFieldNumber = 27;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPid getPid_;

    /// <summary>Field number for the "StartRTKSession" field.</summary>
    public const int StartRTKSessionFieldNumber = 28;
    /// <summary>
    /// The casing differs from stopRtkSession_ (StartRTKSession against StopRtkSession). These are
    /// separate fields, 28 and 15, and neither refers to the other.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKSession startRTKSession_;

    /// <summary>Field number for the "DownloadMountPointTable" field.</summary>
    public const int DownloadMountPointTableFieldNumber = 29;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DownloadMountPointTable downloadMountPointTable_;

    /// <summary>Field number for the "StopGnss" field.</summary>
    public const int StopGnssFieldNumber = 30;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopGnss stopGnss_;

    /// <summary>Field number for the "CheckLicense" field.</summary>
    public const int CheckLicenseFieldNumber = 31;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CheckLicense checkLicense_;

    /// <summary>Field number for the "GetServiceExpiryTime" field.</summary>
    public const int GetServiceExpiryTimeFieldNumber = 32;
    /// <summary>
    /// Field 32 begins the next run of second tag bytes. Its tag, (32 &lt;&lt; 3) | 2 = 258, is
    /// written as 130, 2: the low seven bits, 258 &amp; 127 = 2, plus the continuation bit give
    /// 130, and 258 &gt;&gt; 7 gives 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTime getServiceExpiryTime_;

    /// <summary>Field number for the "StartGnss" field.</summary>
    public const int StartGnssFieldNumber = 33;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnss startGnss_;

    /// <summary>Field number for the "ResetRtk" field.</summary>
    public const int ResetRtkFieldNumber = 34;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ResetRtk resetRtk_;

    /// <summary>Field number for the "PutPointInfo" field.</summary>
    public const int PutPointInfoFieldNumber = 35;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfo putPointInfo_;

    /// <summary>Field number for the "PutAdditionalPointInfo" field.</summary>
    public const int PutAdditionalPointInfoFieldNumber = 36;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfo putAdditionalPointInfo_;

    /// <summary>Field number for the "PutRcvrStaticMode" field.</summary>
    public const int PutRcvrStaticModeFieldNumber = 37;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticMode putRcvrStaticMode_;

    /// <summary>Field number for the "PutRcvrRovingMode" field.</summary>
    public const int PutRcvrRovingModeFieldNumber = 38;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingMode putRcvrRovingMode_;

    /// <summary>Field number for the "PutSurveyStationInfo" field.</summary>
    public const int PutSurveyStationInfoFieldNumber = 39;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfo putSurveyStationInfo_;

    /// <summary>Field number for the "ForceRoving" field.</summary>
    public const int ForceRovingFieldNumber = 40;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRoving forceRoving_;

    /// <summary>Field number for the "StartObservation" field.</summary>
    public const int StartObservationFieldNumber = 41;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservation startObservation_;

    /// <summary>Field number for the "StopObservation" field.</summary>
    public const int StopObservationFieldNumber = 42;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservation stopObservation_;

    /// <summary>Field number for the "SetWetDrySubscription" field.</summary>
    public const int SetWetDrySubscriptionFieldNumber = 43;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetWetDrySubscription setWetDrySubscription_;

    /// <summary>Field number for the "GetDefaultAdvancedConfigParameter" field.</summary>
    public const int GetDefaultAdvancedConfigParameterFieldNumber = 44;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameter getDefaultAdvancedConfigParameter_;

    /// <summary>Field number for the "SendNoise" field.</summary>
    public const int SendNoiseFieldNumber = 45;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SendNoise sendNoise_;

    /// <summary>Field number for the "DisableL2C" field.</summary>
    public const int DisableL2CFieldNumber = 46;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DisableL2C disableL2C_;

    /// <summary>Field number for the "ListFiles" field.</summary>
    public const int ListFilesFieldNumber = 47;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFiles listFiles_;

    /// <summary>Field number for the "OpenFile" field.</summary>
    public const int OpenFileFieldNumber = 48;
    /// <summary>
    /// Field 48 begins the third run of second tag bytes. Its tag, 386, is written as 130, 3, since
    /// 386 &amp; 127 = 2 and 386 &gt;&gt; 7 = 3.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFile openFile_;

    /// <summary>Field number for the "GetFileLength" field.</summary>
    public const int GetFileLengthFieldNumber = 49;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLength getFileLength_;

    /// <summary>Field number for the "ReadFile" field.</summary>
    public const int ReadFileFieldNumber = 50;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFile readFile_;

    /// <summary>Field number for the "CloseFile" field.</summary>
    public const int CloseFileFieldNumber = 51;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFile closeFile_;

    /// <summary>Field number for the "DeleteFile" field.</summary>
    public const int DeleteFileFieldNumber = 52;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFile deleteFile_;

    /// <summary>Field number for the "GetCreatedTime" field.</summary>
    public const int GetCreatedTimeFieldNumber = 53;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTime getCreatedTime_;

    /// <summary>Field number for the "StartGgkxLogging" field.</summary>
    public const int StartGgkxLoggingFieldNumber = 54;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLogging startGgkxLogging_;

    /// <summary>Field number for the "GetVRSReferenceFrame" field.</summary>
    public const int GetVRSReferenceFrameFieldNumber = 55;
    /// <summary>
    /// Highest field number, 55. The largest tag this class recognises is therefore (55 &lt;&lt; 3)
    /// | 2 = 442, and any higher tag ends up in _unknownFields.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrame getVRSReferenceFrame_;

    /// <summary>
    /// One parser shared by all callers. Its factory lambda creates a fresh ServiceMethod for every
    /// parse, and the library then fills that instance through MergeFrom(CodedInputStream). Parsing
    /// therefore starts from the all-default state and does not touch an existing message.
    /// </summary>
    private static readonly pb::MessageParser<ServiceMethod> _parser = new pb::MessageParser<ServiceMethod>(() => new ServiceMethod());
    /// <summary>
    /// DebuggerNonUserCode tells the debugger to step over this member under Just My Code, as it
    /// does for every member here that carries the attribute. Parser is the usual entry point for
    /// decoding, for example ServiceMethod.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServiceMethod> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the file-level descriptor held by the reflection
      // class. JsonFormatter and other reflection-based code read field names and numbers from
      // that descriptor rather than from the members of this class.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so that code holding only an IMessage reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: MethodID zero, all sub-messages null and no unknown
    /// fields. The parser factory and Clone both start from this state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethod() {
    }

    /// <summary>
    /// Builds an independent copy of other. The enum is copied by value, each present sub-message
    /// is replaced by its own Clone() result, and the unknown fields are cloned, so later changes
    /// to either message do not reach the other. The chained this() call runs the empty default
    /// constructor first. A null argument throws NullReferenceException at the first field access,
    /// because nothing guards against it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethod(ServiceMethod other) : this() {
      // Enums are value types, so plain assignment already yields an independent copy.
      methodID_ = other.methodID_;
      // Each conditional keeps null as null and clones otherwise. Assigning the reference directly
      // would leave both messages sharing, and able to mutate, one sub-message object.
      startRtxViaIP_ = other.startRtxViaIP_ != null ? other.startRtxViaIP_.Clone() : null;
      setMinElevation_ = other.setMinElevation_ != null ? other.setMinElevation_.Clone() : null;
      setDopMask_ = other.setDopMask_ != null ? other.setDopMask_.Clone() : null;
      enableSbas_ = other.enableSbas_ != null ? other.enableSbas_.Clone() : null;
      setPositionRate_ = other.setPositionRate_ != null ? other.setPositionRate_.Clone() : null;
      supportsSBAS_ = other.supportsSBAS_ != null ? other.supportsSBAS_.Clone() : null;
      supportsRtxViaLBand_ = other.supportsRtxViaLBand_ != null ? other.supportsRtxViaLBand_.Clone() : null;
      supportsRtxViaIp_ = other.supportsRtxViaIp_ != null ? other.supportsRtxViaIp_.Clone() : null;
      supportsRtxQuickStart_ = other.supportsRtxQuickStart_ != null ? other.supportsRtxQuickStart_.Clone() : null;
      supportsNtrip_ = other.supportsNtrip_ != null ? other.supportsNtrip_.Clone() : null;
      supportsDataLogging_ = other.supportsDataLogging_ != null ? other.supportsDataLogging_.Clone() : null;
      getMinElevation_ = other.getMinElevation_ != null ? other.getMinElevation_.Clone() : null;
      getDopMask_ = other.getDopMask_ != null ? other.getDopMask_.Clone() : null;
      stopRtkSession_ = other.stopRtkSession_ != null ? other.stopRtkSession_.Clone() : null;
      stopRtxViaIp_ = other.stopRtxViaIp_ != null ? other.stopRtxViaIp_.Clone() : null;
      stopRtxViaLBand_ = other.stopRtxViaLBand_ != null ? other.stopRtxViaLBand_.Clone() : null;
      startT0XLogging_ = other.startT0XLogging_ != null ? other.startT0XLogging_.Clone() : null;
      stopT0XLogging_ = other.stopT0XLogging_ != null ? other.stopT0XLogging_.Clone() : null;
      restartT0XLogging_ = other.restartT0XLogging_ != null ? other.restartT0XLogging_.Clone() : null;
      setGgkxLogPath_ = other.setGgkxLogPath_ != null ? other.setGgkxLogPath_.Clone() : null;
      initRtxReferencePosition_ = other.initRtxReferencePosition_ != null ? other.initRtxReferencePosition_.Clone() : null;
      completeRtxInitialization_ = other.completeRtxInitialization_ != null ? other.completeRtxInitialization_.Clone() : null;
      startRtxViaLband_ = other.startRtxViaLband_ != null ? other.startRtxViaLband_.Clone() : null;
      setSatelliteTypeEnabled_ = other.setSatelliteTypeEnabled_ != null ? other.setSatelliteTypeEnabled_.Clone() : null;
      setSatelliteEnabled_ = other.setSatelliteEnabled_ != null ? other.setSatelliteEnabled_.Clone() : null;
      getPid_ = other.getPid_ != null ? other.getPid_.Clone() : null;
      startRTKSession_ = other.startRTKSession_ != null ? other.startRTKSession_.Clone() : null;
      downloadMountPointTable_ = other.downloadMountPointTable_ != null ? other.downloadMountPointTable_.Clone() : null;
      stopGnss_ = other.stopGnss_ != null ? other.stopGnss_.Clone() : null;
      checkLicense_ = other.checkLicense_ != null ? other.checkLicense_.Clone() : null;
      getServiceExpiryTime_ = other.getServiceExpiryTime_ != null ? other.getServiceExpiryTime_.Clone() : null;
      startGnss_ = other.startGnss_ != null ? other.startGnss_.Clone() : null;
      resetRtk_ = other.resetRtk_ != null ? other.resetRtk_.Clone() : null;
      putPointInfo_ = other.putPointInfo_ != null ? other.putPointInfo_.Clone() : null;
      putAdditionalPointInfo_ = other.putAdditionalPointInfo_ != null ? other.putAdditionalPointInfo_.Clone() : null;
      putRcvrStaticMode_ = other.putRcvrStaticMode_ != null ? other.putRcvrStaticMode_.Clone() : null;
      putRcvrRovingMode_ = other.putRcvrRovingMode_ != null ? other.putRcvrRovingMode_.Clone() : null;
      putSurveyStationInfo_ = other.putSurveyStationInfo_ != null ? other.putSurveyStationInfo_.Clone() : null;
      forceRoving_ = other.forceRoving_ != null ? other.forceRoving_.Clone() : null;
      startObservation_ = other.startObservation_ != null ? other.startObservation_.Clone() : null;
      stopObservation_ = other.stopObservation_ != null ? other.stopObservation_.Clone() : null;
      setWetDrySubscription_ = other.setWetDrySubscription_ != null ? other.setWetDrySubscription_.Clone() : null;
      getDefaultAdvancedConfigParameter_ = other.getDefaultAdvancedConfigParameter_ != null ? other.getDefaultAdvancedConfigParameter_.Clone() : null;
      sendNoise_ = other.sendNoise_ != null ? other.sendNoise_.Clone() : null;
      disableL2C_ = other.disableL2C_ != null ? other.disableL2C_.Clone() : null;
      listFiles_ = other.listFiles_ != null ? other.listFiles_.Clone() : null;
      openFile_ = other.openFile_ != null ? other.openFile_.Clone() : null;
      getFileLength_ = other.getFileLength_ != null ? other.getFileLength_.Clone() : null;
      readFile_ = other.readFile_ != null ? other.readFile_.Clone() : null;
      closeFile_ = other.closeFile_ != null ? other.closeFile_.Clone() : null;
      deleteFile_ = other.deleteFile_ != null ? other.deleteFile_.Clone() : null;
      getCreatedTime_ = other.getCreatedTime_ != null ? other.getCreatedTime_.Clone() : null;
      startGgkxLogging_ = other.startGgkxLogging_ != null ? other.startGgkxLogging_.Clone() : null;
      // Together with the lines above, this covers all 54 sub-message fields. A field missing from
      // this list would stay null in the copy, so the copy would compare unequal to its source.
      getVRSReferenceFrame_ = other.getVRSReferenceFrame_ != null ? other.getVRSReferenceFrame_.Clone() : null;
      // Uses the static helper instead of an instance call, because _unknownFields stays null
      // until an unrecognised tag has been parsed or merged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethod Clone() {
      // Public entry for the copy constructor, required through IDeepCloneable by
      // IMessage<ServiceMethod>.
      return new ServiceMethod(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ServiceMethodID MethodID {
      // Returns the raw enum, which may be a number that ServiceMethodID does not name if such a
      // value was parsed from the wire.
      get { return methodID_; }
      set {
        // No validation is done here. Any integer cast to ServiceMethodID is accepted and written
        // as-is, and assigning zero makes WriteTo omit field 1 entirely.
        methodID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTXViaIP StartRtxViaIP {
      get { return startRtxViaIP_; }
      set {
        // Stores the reference it is given without copying it. Later edits to that object show
        // through this message, and MergeFrom may write into it. Assigning null removes field 2
        // from the next WriteTo, and every setter below behaves the same way for its own field.
        startRtxViaIP_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetMinElevation SetMinElevation {
      get { return setMinElevation_; }
      set {
        setMinElevation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetDopMask SetDopMask {
      get { return setDopMask_; }
      set {
        setDopMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.EnableSbas EnableSbas {
      get { return enableSbas_; }
      // Callers that still use this setter get a compiler warning, but the value is stored and
      // serialized like any other field.
      set {
        enableSbas_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRate SetPositionRate {
      get { return setPositionRate_; }
      set {
        setPositionRate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBAS SupportsSBAS {
      get { return supportsSBAS_; }
      set {
        supportsSBAS_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBand SupportsRtxViaLBand {
      get { return supportsRtxViaLBand_; }
      set {
        supportsRtxViaLBand_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIp SupportsRtxViaIp {
      get { return supportsRtxViaIp_; }
      set {
        supportsRtxViaIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStart SupportsRtxQuickStart {
      get { return supportsRtxQuickStart_; }
      set {
        supportsRtxQuickStart_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtrip SupportsNtrip {
      get { return supportsNtrip_; }
      set {
        supportsNtrip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLogging SupportsDataLogging {
      get { return supportsDataLogging_; }
      set {
        supportsDataLogging_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevation GetMinElevation {
      get { return getMinElevation_; }
      set {
        getMinElevation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMask GetDopMask {
      get { return getDopMask_; }
      set {
        getDopMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtkSession StopRtkSession {
      get { return stopRtkSession_; }
      set {
        stopRtkSession_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaIp StopRtxViaIp {
      get { return stopRtxViaIp_; }
      set {
        stopRtxViaIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaLBand StopRtxViaLBand {
      get { return stopRtxViaLBand_; }
      set {
        stopRtxViaLBand_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLogging StartT0XLogging {
      get { return startT0XLogging_; }
      set {
        startT0XLogging_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLogging StopT0XLogging {
      get { return stopT0XLogging_; }
      set {
        stopT0XLogging_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLogging RestartT0XLogging {
      get { return restartT0XLogging_; }
      set {
        restartT0XLogging_ = value;
      }
    }

    /// <summary>
    /// Also marked Obsolete. As with EnableSbas, the class's own uses stay warning-free because of
    /// the disabled warning 0612.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetGgkxLogPath SetGgkxLogPath {
      get { return setGgkxLogPath_; }
      set {
        setGgkxLogPath_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InitRtxReferencePosition InitRtxReferencePosition {
      get { return initRtxReferencePosition_; }
      set {
        initRtxReferencePosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CompleteRtxInitialization CompleteRtxInitialization {
      get { return completeRtxInitialization_; }
      set {
        completeRtxInitialization_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLband StartRtxViaLband {
      get { return startRtxViaLband_; }
      set {
        startRtxViaLband_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeEnabled SetSatelliteTypeEnabled {
      get { return setSatelliteTypeEnabled_; }
      set {
        setSatelliteTypeEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteEnabled SetSatelliteEnabled {
      get { return setSatelliteEnabled_; }
      set {
        setSatelliteEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPid GetPid {
      get { return getPid_; }
      set {
        getPid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKSession StartRTKSession {
      get { return startRTKSession_; }
      set {
        startRTKSession_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DownloadMountPointTable DownloadMountPointTable {
      get { return downloadMountPointTable_; }
      set {
        downloadMountPointTable_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopGnss StopGnss {
      get { return stopGnss_; }
      set {
        stopGnss_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CheckLicense CheckLicense {
      get { return checkLicense_; }
      set {
        checkLicense_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTime GetServiceExpiryTime {
      get { return getServiceExpiryTime_; }
      set {
        getServiceExpiryTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnss StartGnss {
      get { return startGnss_; }
      set {
        startGnss_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ResetRtk ResetRtk {
      get { return resetRtk_; }
      set {
        resetRtk_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfo PutPointInfo {
      get { return putPointInfo_; }
      set {
        putPointInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfo PutAdditionalPointInfo {
      get { return putAdditionalPointInfo_; }
      set {
        putAdditionalPointInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticMode PutRcvrStaticMode {
      get { return putRcvrStaticMode_; }
      set {
        putRcvrStaticMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingMode PutRcvrRovingMode {
      get { return putRcvrRovingMode_; }
      set {
        putRcvrRovingMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfo PutSurveyStationInfo {
      get { return putSurveyStationInfo_; }
      set {
        putSurveyStationInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRoving ForceRoving {
      get { return forceRoving_; }
      set {
        forceRoving_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservation StartObservation {
      get { return startObservation_; }
      set {
        startObservation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservation StopObservation {
      get { return stopObservation_; }
      set {
        stopObservation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetWetDrySubscription SetWetDrySubscription {
      get { return setWetDrySubscription_; }
      set {
        setWetDrySubscription_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameter GetDefaultAdvancedConfigParameter {
      get { return getDefaultAdvancedConfigParameter_; }
      set {
        getDefaultAdvancedConfigParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SendNoise SendNoise {
      get { return sendNoise_; }
      set {
        sendNoise_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DisableL2C DisableL2C {
      get { return disableL2C_; }
      set {
        disableL2C_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFiles ListFiles {
      get { return listFiles_; }
      set {
        listFiles_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFile OpenFile {
      get { return openFile_; }
      set {
        openFile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLength GetFileLength {
      get { return getFileLength_; }
      set {
        getFileLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFile ReadFile {
      get { return readFile_; }
      set {
        readFile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFile CloseFile {
      get { return closeFile_; }
      set {
        closeFile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFile DeleteFile {
      get { return deleteFile_; }
      set {
        deleteFile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTime GetCreatedTime {
      get { return getCreatedTime_; }
      set {
        getCreatedTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLogging StartGgkxLogging {
      get { return startGgkxLogging_; }
      set {
        startGgkxLogging_ = value;
      }
    }

    /// <summary>
    /// The last property. Like the others it only passes the field through, so all presence rules
    /// live in the serialization, merge and equality methods below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrame GetVRSReferenceFrame {
      get { return getVRSReferenceFrame_; }
      set {
        getVRSReferenceFrame_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a ServiceMethod, and the typed overload
      // then returns false. Comparing with any other type, including another message type,
      // therefore gives false.
      return Equals(other as ServiceMethod);
    }

    /// <summary>
    /// Field-by-field value equality, required by IEquatable&lt;ServiceMethod&gt;. It returns false
    /// at the first difference, checking fields in field-number order and unknown fields last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServiceMethod other) {
      // A null argument is unequal to any instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips all 55 field comparisons and the unknown-field check.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum by value, so zero on both sides counts as equal. This matches WriteTo
      // treating zero as unset.
      if (MethodID != other.MethodID) return false;
      // Static object.Equals returns true when both values are null and false when only one is;
      // otherwise it calls the sub-message's Equals. An absent field and a present empty one
      // therefore compare as different, just as they differ on the wire.
      if (!object.Equals(StartRtxViaIP, other.StartRtxViaIP)) return false;
      if (!object.Equals(SetMinElevation, other.SetMinElevation)) return false;
      if (!object.Equals(SetDopMask, other.SetDopMask)) return false;
      // Field 5 is compared like every other field despite its obsolete property.
      if (!object.Equals(EnableSbas, other.EnableSbas)) return false;
      if (!object.Equals(SetPositionRate, other.SetPositionRate)) return false;
      if (!object.Equals(SupportsSBAS, other.SupportsSBAS)) return false;
      if (!object.Equals(SupportsRtxViaLBand, other.SupportsRtxViaLBand)) return false;
      if (!object.Equals(SupportsRtxViaIp, other.SupportsRtxViaIp)) return false;
      if (!object.Equals(SupportsRtxQuickStart, other.SupportsRtxQuickStart)) return false;
      if (!object.Equals(SupportsNtrip, other.SupportsNtrip)) return false;
      if (!object.Equals(SupportsDataLogging, other.SupportsDataLogging)) return false;
      if (!object.Equals(GetMinElevation, other.GetMinElevation)) return false;
      if (!object.Equals(GetDopMask, other.GetDopMask)) return false;
      if (!object.Equals(StopRtkSession, other.StopRtkSession)) return false;
      if (!object.Equals(StopRtxViaIp, other.StopRtxViaIp)) return false;
      if (!object.Equals(StopRtxViaLBand, other.StopRtxViaLBand)) return false;
      if (!object.Equals(StartT0XLogging, other.StartT0XLogging)) return false;
      if (!object.Equals(StopT0XLogging, other.StopT0XLogging)) return false;
      if (!object.Equals(RestartT0XLogging, other.RestartT0XLogging)) return false;
      if (!object.Equals(SetGgkxLogPath, other.SetGgkxLogPath)) return false;
      if (!object.Equals(InitRtxReferencePosition, other.InitRtxReferencePosition)) return false;
      if (!object.Equals(CompleteRtxInitialization, other.CompleteRtxInitialization)) return false;
      if (!object.Equals(StartRtxViaLband, other.StartRtxViaLband)) return false;
      if (!object.Equals(SetSatelliteTypeEnabled, other.SetSatelliteTypeEnabled)) return false;
      if (!object.Equals(SetSatelliteEnabled, other.SetSatelliteEnabled)) return false;
      if (!object.Equals(GetPid, other.GetPid)) return false;
      if (!object.Equals(StartRTKSession, other.StartRTKSession)) return false;
      if (!object.Equals(DownloadMountPointTable, other.DownloadMountPointTable)) return false;
      if (!object.Equals(StopGnss, other.StopGnss)) return false;
      if (!object.Equals(CheckLicense, other.CheckLicense)) return false;
      if (!object.Equals(GetServiceExpiryTime, other.GetServiceExpiryTime)) return false;
      if (!object.Equals(StartGnss, other.StartGnss)) return false;
      if (!object.Equals(ResetRtk, other.ResetRtk)) return false;
      if (!object.Equals(PutPointInfo, other.PutPointInfo)) return false;
      if (!object.Equals(PutAdditionalPointInfo, other.PutAdditionalPointInfo)) return false;
      if (!object.Equals(PutRcvrStaticMode, other.PutRcvrStaticMode)) return false;
      if (!object.Equals(PutRcvrRovingMode, other.PutRcvrRovingMode)) return false;
      if (!object.Equals(PutSurveyStationInfo, other.PutSurveyStationInfo)) return false;
      if (!object.Equals(ForceRoving, other.ForceRoving)) return false;
      if (!object.Equals(StartObservation, other.StartObservation)) return false;
      if (!object.Equals(StopObservation, other.StopObservation)) return false;
      if (!object.Equals(SetWetDrySubscription, other.SetWetDrySubscription)) return false;
      if (!object.Equals(GetDefaultAdvancedConfigParameter, other.GetDefaultAdvancedConfigParameter)) return false;
      if (!object.Equals(SendNoise, other.SendNoise)) return false;
      if (!object.Equals(DisableL2C, other.DisableL2C)) return false;
      if (!object.Equals(ListFiles, other.ListFiles)) return false;
      if (!object.Equals(OpenFile, other.OpenFile)) return false;
      if (!object.Equals(GetFileLength, other.GetFileLength)) return false;
      if (!object.Equals(ReadFile, other.ReadFile)) return false;
      if (!object.Equals(CloseFile, other.CloseFile)) return false;
      if (!object.Equals(DeleteFile, other.DeleteFile)) return false;
      if (!object.Equals(GetCreatedTime, other.GetCreatedTime)) return false;
      if (!object.Equals(StartGgkxLogging, other.StartGgkxLogging)) return false;
      // Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom methods list the same 55
      // fields. Keeping these lists aligned is what makes equal messages hash alike and round-trip
      // unchanged.
      if (!object.Equals(GetVRSReferenceFrame, other.GetVRSReferenceFrame)) return false;
      // Inside the class, two-argument Equals binds to static object.Equals, which handles a null
      // set on either side. Messages whose known fields match but whose unknown fields differ are
      // not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field, so a message with nothing set hashes
      // to 1. The skipped cases mirror Equals: a zero MethodID and null sub-messages contribute
      // nothing, so equal messages get equal hashes.
      int hash = 1;
      // Only a nonzero enum contributes, matching the zero-means-unset rule used by WriteTo and
      // Equals.
      if (MethodID != 0) hash ^= MethodID.GetHashCode();
      // The test reads the field but the hash is taken through the property. Both refer to the
      // same object, since the getter returns the field unchanged.
      if (startRtxViaIP_ != null) hash ^= StartRtxViaIP.GetHashCode();
      if (setMinElevation_ != null) hash ^= SetMinElevation.GetHashCode();
      if (setDopMask_ != null) hash ^= SetDopMask.GetHashCode();
      if (enableSbas_ != null) hash ^= EnableSbas.GetHashCode();
      if (setPositionRate_ != null) hash ^= SetPositionRate.GetHashCode();
      if (supportsSBAS_ != null) hash ^= SupportsSBAS.GetHashCode();
      if (supportsRtxViaLBand_ != null) hash ^= SupportsRtxViaLBand.GetHashCode();
      if (supportsRtxViaIp_ != null) hash ^= SupportsRtxViaIp.GetHashCode();
      if (supportsRtxQuickStart_ != null) hash ^= SupportsRtxQuickStart.GetHashCode();
      if (supportsNtrip_ != null) hash ^= SupportsNtrip.GetHashCode();
      if (supportsDataLogging_ != null) hash ^= SupportsDataLogging.GetHashCode();
      if (getMinElevation_ != null) hash ^= GetMinElevation.GetHashCode();
      if (getDopMask_ != null) hash ^= GetDopMask.GetHashCode();
      if (stopRtkSession_ != null) hash ^= StopRtkSession.GetHashCode();
      if (stopRtxViaIp_ != null) hash ^= StopRtxViaIp.GetHashCode();
      if (stopRtxViaLBand_ != null) hash ^= StopRtxViaLBand.GetHashCode();
      if (startT0XLogging_ != null) hash ^= StartT0XLogging.GetHashCode();
      if (stopT0XLogging_ != null) hash ^= StopT0XLogging.GetHashCode();
      if (restartT0XLogging_ != null) hash ^= RestartT0XLogging.GetHashCode();
      if (setGgkxLogPath_ != null) hash ^= SetGgkxLogPath.GetHashCode();
      if (initRtxReferencePosition_ != null) hash ^= InitRtxReferencePosition.GetHashCode();
      if (completeRtxInitialization_ != null) hash ^= CompleteRtxInitialization.GetHashCode();
      if (startRtxViaLband_ != null) hash ^= StartRtxViaLband.GetHashCode();
      if (setSatelliteTypeEnabled_ != null) hash ^= SetSatelliteTypeEnabled.GetHashCode();
      if (setSatelliteEnabled_ != null) hash ^= SetSatelliteEnabled.GetHashCode();
      if (getPid_ != null) hash ^= GetPid.GetHashCode();
      if (startRTKSession_ != null) hash ^= StartRTKSession.GetHashCode();
      if (downloadMountPointTable_ != null) hash ^= DownloadMountPointTable.GetHashCode();
      if (stopGnss_ != null) hash ^= StopGnss.GetHashCode();
      if (checkLicense_ != null) hash ^= CheckLicense.GetHashCode();
      if (getServiceExpiryTime_ != null) hash ^= GetServiceExpiryTime.GetHashCode();
      if (startGnss_ != null) hash ^= StartGnss.GetHashCode();
      if (resetRtk_ != null) hash ^= ResetRtk.GetHashCode();
      if (putPointInfo_ != null) hash ^= PutPointInfo.GetHashCode();
      if (putAdditionalPointInfo_ != null) hash ^= PutAdditionalPointInfo.GetHashCode();
      if (putRcvrStaticMode_ != null) hash ^= PutRcvrStaticMode.GetHashCode();
      if (putRcvrRovingMode_ != null) hash ^= PutRcvrRovingMode.GetHashCode();
      if (putSurveyStationInfo_ != null) hash ^= PutSurveyStationInfo.GetHashCode();
      if (forceRoving_ != null) hash ^= ForceRoving.GetHashCode();
      if (startObservation_ != null) hash ^= StartObservation.GetHashCode();
      if (stopObservation_ != null) hash ^= StopObservation.GetHashCode();
      if (setWetDrySubscription_ != null) hash ^= SetWetDrySubscription.GetHashCode();
      if (getDefaultAdvancedConfigParameter_ != null) hash ^= GetDefaultAdvancedConfigParameter.GetHashCode();
      if (sendNoise_ != null) hash ^= SendNoise.GetHashCode();
      if (disableL2C_ != null) hash ^= DisableL2C.GetHashCode();
      if (listFiles_ != null) hash ^= ListFiles.GetHashCode();
      if (openFile_ != null) hash ^= OpenFile.GetHashCode();
      if (getFileLength_ != null) hash ^= GetFileLength.GetHashCode();
      if (readFile_ != null) hash ^= ReadFile.GetHashCode();
      if (closeFile_ != null) hash ^= CloseFile.GetHashCode();
      if (deleteFile_ != null) hash ^= DeleteFile.GetHashCode();
      if (getCreatedTime_ != null) hash ^= GetCreatedTime.GetHashCode();
      if (startGgkxLogging_ != null) hash ^= StartGgkxLogging.GetHashCode();
      if (getVRSReferenceFrame_ != null) hash ^= GetVRSReferenceFrame.GetHashCode();
      // _unknownFields is null unless something unrecognised has been parsed or merged, so it is
      // tested before use.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // XOR does not depend on order, so reordering the lines above leaves the result unchanged.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which walks the
      // descriptor rather than these fields directly. The output is for logs and debugging, not
      // the binary format produced by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes the set fields in ascending field-number order, then any unknown fields. Each
    /// step writes a precomputed tag as raw bytes, (field number &lt;&lt; 3) | wire type, followed
    /// by the value. WriteMessage puts each sub-message's length in front of its bytes. Callers
    /// such as ToByteArray size their buffer from CalculateSize, so that method and this one must
    /// describe exactly the same bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 omits a zero enum, so a message whose MethodID is zero carries no field 1 at all.
      if (MethodID != 0) {
        // 8 = (1 << 3) | 0: field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        // The enum is written as its int value in varint form. Small values such as 3 take one
        // byte; a negative value takes ten.
        output.WriteEnum((int) MethodID);
      }
      // A present sub-message is written even when it is empty. For field 2 that yields only the
      // tag and a zero length, the two bytes 18, 0.
      if (startRtxViaIP_ != null) {
        // 18 = (2 << 3) | 2: field 2 with wire type 2, length-delimited. Every later tag follows
        // the same rule and rises by 8 per field.
        output.WriteRawTag(18);
        // The length prefix comes from the sub-message's own size, so a change to a nested message
        // shifts every byte after it.
        output.WriteMessage(StartRtxViaIP);
      }
      if (setMinElevation_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SetMinElevation);
      }
      if (setDopMask_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SetDopMask);
      }
      if (enableSbas_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EnableSbas);
      }
      if (setPositionRate_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SetPositionRate);
      }
      if (supportsSBAS_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SupportsSBAS);
      }
      if (supportsRtxViaLBand_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(SupportsRtxViaLBand);
      }
      if (supportsRtxViaIp_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SupportsRtxViaIp);
      }
      if (supportsRtxQuickStart_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(SupportsRtxQuickStart);
      }
      if (supportsNtrip_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SupportsNtrip);
      }
      if (supportsDataLogging_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SupportsDataLogging);
      }
      if (getMinElevation_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(GetMinElevation);
      }
      if (getDopMask_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(GetDopMask);
      }
      // 122 = (15 << 3) | 2 is the last tag below 128, so field 15 is the last one written with a
      // single tag byte.
      if (stopRtkSession_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(StopRtkSession);
      }
      if (stopRtxViaIp_ != null) {
        // Two-byte varint of tag 130: the low seven bits, 2, with the continuation bit set give
        // 130, and the remaining bits give 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(StopRtxViaIp);
      }
      if (stopRtxViaLBand_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(StopRtxViaLBand);
      }
      if (startT0XLogging_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(StartT0XLogging);
      }
      if (stopT0XLogging_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(StopT0XLogging);
      }
      if (restartT0XLogging_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(RestartT0XLogging);
      }
      if (setGgkxLogPath_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(SetGgkxLogPath);
      }
      if (initRtxReferencePosition_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(InitRtxReferencePosition);
      }
      if (completeRtxInitialization_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(CompleteRtxInitialization);
      }
      if (startRtxViaLband_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(StartRtxViaLband);
      }
      if (setSatelliteTypeEnabled_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(SetSatelliteTypeEnabled);
      }
      if (setSatelliteEnabled_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(SetSatelliteEnabled);
      }
      if (getPid_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(GetPid);
      }
      if (startRTKSession_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(StartRTKSession);
      }
      if (downloadMountPointTable_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(DownloadMountPointTable);
      }
      if (stopGnss_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(StopGnss);
      }
      if (checkLicense_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(CheckLicense);
      }
      if (getServiceExpiryTime_ != null) {
        // Tag 258 for field 32. The second varint byte steps up to 2 once the tag value reaches
        // 256.
        output.WriteRawTag(130, 2);
        output.WriteMessage(GetServiceExpiryTime);
      }
      if (startGnss_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(StartGnss);
      }
      if (resetRtk_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ResetRtk);
      }
      if (putPointInfo_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(PutPointInfo);
      }
      if (putAdditionalPointInfo_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(PutAdditionalPointInfo);
      }
      if (putRcvrStaticMode_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(PutRcvrStaticMode);
      }
      if (putRcvrRovingMode_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(PutRcvrRovingMode);
      }
      if (putSurveyStationInfo_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(PutSurveyStationInfo);
      }
      if (forceRoving_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(ForceRoving);
      }
      if (startObservation_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(StartObservation);
      }
      if (stopObservation_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(StopObservation);
      }
      if (setWetDrySubscription_ != null) {
        output.WriteRawTag(218, 2);
        output.WriteMessage(SetWetDrySubscription);
      }
      if (getDefaultAdvancedConfigParameter_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(GetDefaultAdvancedConfigParameter);
      }
      if (sendNoise_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(SendNoise);
      }
      if (disableL2C_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(DisableL2C);
      }
      if (listFiles_ != null) {
        output.WriteRawTag(250, 2);
        output.WriteMessage(ListFiles);
      }
      if (openFile_ != null) {
        // Tag 386 for field 48 moves the second byte up to 3.
        output.WriteRawTag(130, 3);
        output.WriteMessage(OpenFile);
      }
      if (getFileLength_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(GetFileLength);
      }
      if (readFile_ != null) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(ReadFile);
      }
      if (closeFile_ != null) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(CloseFile);
      }
      if (deleteFile_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(DeleteFile);
      }
      if (getCreatedTime_ != null) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(GetCreatedTime);
      }
      if (startGgkxLogging_ != null) {
        output.WriteRawTag(178, 3);
        output.WriteMessage(StartGgkxLogging);
      }
      if (getVRSReferenceFrame_ != null) {
        // Tag 442 for field 55: 442 & 127 = 58, adding the continuation bit 128 gives 186, and 442
        // >> 7 = 3.
        output.WriteRawTag(186, 3);
        output.WriteMessage(GetVRSReferenceFrame);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known ones. A message that is parsed and written
        // again keeps them, but at the end of the output rather than at their original positions.
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Returns the number of bytes WriteTo will produce: for each set field it adds the tag length
    /// plus the encoded value. The tag lengths, 1 or 2, are hard-coded to match the raw tags in
    /// WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // An empty message keeps this at 0 and WriteTo writes nothing.
      int size = 0;
      if (MethodID != 0) {
        // For MethodID 3 this adds 1 tag byte plus 1 value byte, giving 2, which matches the bytes
        // 8, 3 from WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MethodID);
      }
      if (startRtxViaIP_ != null) {
        // ComputeMessageSize includes the length prefix. An empty sub-message therefore counts 1
        // for its zero length, and with the 1-byte tag, field 2 costs 2 bytes, as WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartRtxViaIP);
      }
      if (setMinElevation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetMinElevation);
      }
      if (setDopMask_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetDopMask);
      }
      if (enableSbas_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EnableSbas);
      }
      if (setPositionRate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetPositionRate);
      }
      if (supportsSBAS_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsSBAS);
      }
      if (supportsRtxViaLBand_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxViaLBand);
      }
      if (supportsRtxViaIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxViaIp);
      }
      if (supportsRtxQuickStart_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxQuickStart);
      }
      if (supportsNtrip_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsNtrip);
      }
      if (supportsDataLogging_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsDataLogging);
      }
      if (getMinElevation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetMinElevation);
      }
      if (getDopMask_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetDopMask);
      }
      if (stopRtkSession_ != null) {
        // Field 15 is the last field counted with a one-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StopRtkSession);
      }
      if (stopRtxViaIp_ != null) {
        // From field 16 on the tag takes two bytes, so 2 is added instead of 1. This switch point
        // must line up with WriteTo's change from one raw tag byte to two.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopRtxViaIp);
      }
      if (stopRtxViaLBand_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopRtxViaLBand);
      }
      if (startT0XLogging_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartT0XLogging);
      }
      if (stopT0XLogging_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopT0XLogging);
      }
      if (restartT0XLogging_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RestartT0XLogging);
      }
      if (setGgkxLogPath_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetGgkxLogPath);
      }
      if (initRtxReferencePosition_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InitRtxReferencePosition);
      }
      if (completeRtxInitialization_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CompleteRtxInitialization);
      }
      if (startRtxViaLband_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartRtxViaLband);
      }
      if (setSatelliteTypeEnabled_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSatelliteTypeEnabled);
      }
      if (setSatelliteEnabled_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSatelliteEnabled);
      }
      if (getPid_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetPid);
      }
      if (startRTKSession_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartRTKSession);
      }
      if (downloadMountPointTable_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DownloadMountPointTable);
      }
      if (stopGnss_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopGnss);
      }
      if (checkLicense_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CheckLicense);
      }
      if (getServiceExpiryTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetServiceExpiryTime);
      }
      if (startGnss_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartGnss);
      }
      if (resetRtk_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResetRtk);
      }
      if (putPointInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutPointInfo);
      }
      if (putAdditionalPointInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutAdditionalPointInfo);
      }
      if (putRcvrStaticMode_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutRcvrStaticMode);
      }
      if (putRcvrRovingMode_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutRcvrRovingMode);
      }
      if (putSurveyStationInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutSurveyStationInfo);
      }
      if (forceRoving_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ForceRoving);
      }
      if (startObservation_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartObservation);
      }
      if (stopObservation_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopObservation);
      }
      if (setWetDrySubscription_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetWetDrySubscription);
      }
      if (getDefaultAdvancedConfigParameter_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetDefaultAdvancedConfigParameter);
      }
      if (sendNoise_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SendNoise);
      }
      if (disableL2C_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DisableL2C);
      }
      if (listFiles_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ListFiles);
      }
      if (openFile_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpenFile);
      }
      if (getFileLength_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetFileLength);
      }
      if (readFile_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReadFile);
      }
      if (closeFile_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CloseFile);
      }
      if (deleteFile_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeleteFile);
      }
      if (getCreatedTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetCreatedTime);
      }
      if (startGgkxLogging_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartGgkxLogging);
      }
      if (getVRSReferenceFrame_ != null) {
        // Every tag from field 16 to field 55 stays below 16384, so 2 bytes cover all of them.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetVRSReferenceFrame);
      }
      if (_unknownFields != null) {
        // Adds whatever the unknown set will write, so the total still matches WriteTo when
        // unrecognised fields were kept.
        size += _unknownFields.CalculateSize();
      }
      // The result covers only this message's body. A parent that embeds it adds its own tag and a
      // length prefix around it.
      return size;
    }

    /// <summary>
    /// Merges other into this message using protobuf's rules. A nonzero MethodID overwrites, a
    /// present sub-message is merged into this message's instance (created first if absent), and
    /// unknown fields are combined. Fields absent in other leave this message untouched, so a merge
    /// can add or overwrite values but never clears any.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServiceMethod other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero MethodID in other counts as unset and cannot overwrite a value here. For example,
      // merging a message with MethodID 0 into one with MethodID 4 keeps 4.
      if (other.MethodID != 0) {
        MethodID = other.MethodID;
      }
      if (other.startRtxViaIP_ != null) {
        // Creates a new instance when this side has none, so the merge copies into an object this
        // message owns instead of adopting other's reference.
        if (startRtxViaIP_ == null) {
          // Assigning through the property rather than the field has the same effect, since the
          // setter only stores the value.
          StartRtxViaIP = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTXViaIP();
        }
        // When this side already holds an instance, it is merged in place. If that instance was
        // handed to the setter earlier, the caller's object is changed as well.
        StartRtxViaIP.MergeFrom(other.StartRtxViaIP);
      }
      if (other.setMinElevation_ != null) {
        if (setMinElevation_ == null) {
          SetMinElevation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetMinElevation();
        }
        SetMinElevation.MergeFrom(other.SetMinElevation);
      }
      if (other.setDopMask_ != null) {
        if (setDopMask_ == null) {
          SetDopMask = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetDopMask();
        }
        SetDopMask.MergeFrom(other.SetDopMask);
      }
      if (other.enableSbas_ != null) {
        if (enableSbas_ == null) {
          EnableSbas = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.EnableSbas();
        }
        // Field 5 is merged like the rest even though its property is obsolete.
        EnableSbas.MergeFrom(other.EnableSbas);
      }
      if (other.setPositionRate_ != null) {
        if (setPositionRate_ == null) {
          SetPositionRate = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRate();
        }
        SetPositionRate.MergeFrom(other.SetPositionRate);
      }
      if (other.supportsSBAS_ != null) {
        if (supportsSBAS_ == null) {
          SupportsSBAS = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBAS();
        }
        SupportsSBAS.MergeFrom(other.SupportsSBAS);
      }
      if (other.supportsRtxViaLBand_ != null) {
        if (supportsRtxViaLBand_ == null) {
          SupportsRtxViaLBand = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBand();
        }
        SupportsRtxViaLBand.MergeFrom(other.SupportsRtxViaLBand);
      }
      if (other.supportsRtxViaIp_ != null) {
        if (supportsRtxViaIp_ == null) {
          SupportsRtxViaIp = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIp();
        }
        SupportsRtxViaIp.MergeFrom(other.SupportsRtxViaIp);
      }
      if (other.supportsRtxQuickStart_ != null) {
        if (supportsRtxQuickStart_ == null) {
          SupportsRtxQuickStart = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStart();
        }
        SupportsRtxQuickStart.MergeFrom(other.SupportsRtxQuickStart);
      }
      if (other.supportsNtrip_ != null) {
        if (supportsNtrip_ == null) {
          SupportsNtrip = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtrip();
        }
        SupportsNtrip.MergeFrom(other.SupportsNtrip);
      }
      if (other.supportsDataLogging_ != null) {
        if (supportsDataLogging_ == null) {
          SupportsDataLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLogging();
        }
        SupportsDataLogging.MergeFrom(other.SupportsDataLogging);
      }
      if (other.getMinElevation_ != null) {
        if (getMinElevation_ == null) {
          GetMinElevation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevation();
        }
        GetMinElevation.MergeFrom(other.GetMinElevation);
      }
      if (other.getDopMask_ != null) {
        if (getDopMask_ == null) {
          GetDopMask = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMask();
        }
        GetDopMask.MergeFrom(other.GetDopMask);
      }
      if (other.stopRtkSession_ != null) {
        if (stopRtkSession_ == null) {
          StopRtkSession = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtkSession();
        }
        StopRtkSession.MergeFrom(other.StopRtkSession);
      }
      if (other.stopRtxViaIp_ != null) {
        if (stopRtxViaIp_ == null) {
          StopRtxViaIp = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaIp();
        }
        StopRtxViaIp.MergeFrom(other.StopRtxViaIp);
      }
      if (other.stopRtxViaLBand_ != null) {
        if (stopRtxViaLBand_ == null) {
          StopRtxViaLBand = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaLBand();
        }
        StopRtxViaLBand.MergeFrom(other.StopRtxViaLBand);
      }
      if (other.startT0XLogging_ != null) {
        if (startT0XLogging_ == null) {
          StartT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLogging();
        }
        StartT0XLogging.MergeFrom(other.StartT0XLogging);
      }
      if (other.stopT0XLogging_ != null) {
        if (stopT0XLogging_ == null) {
          StopT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLogging();
        }
        StopT0XLogging.MergeFrom(other.StopT0XLogging);
      }
      if (other.restartT0XLogging_ != null) {
        if (restartT0XLogging_ == null) {
          RestartT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLogging();
        }
        RestartT0XLogging.MergeFrom(other.RestartT0XLogging);
      }
      if (other.setGgkxLogPath_ != null) {
        if (setGgkxLogPath_ == null) {
          SetGgkxLogPath = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetGgkxLogPath();
        }
        SetGgkxLogPath.MergeFrom(other.SetGgkxLogPath);
      }
      if (other.initRtxReferencePosition_ != null) {
        if (initRtxReferencePosition_ == null) {
          InitRtxReferencePosition = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InitRtxReferencePosition();
        }
        InitRtxReferencePosition.MergeFrom(other.InitRtxReferencePosition);
      }
      if (other.completeRtxInitialization_ != null) {
        if (completeRtxInitialization_ == null) {
          CompleteRtxInitialization = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CompleteRtxInitialization();
        }
        CompleteRtxInitialization.MergeFrom(other.CompleteRtxInitialization);
      }
      if (other.startRtxViaLband_ != null) {
        if (startRtxViaLband_ == null) {
          StartRtxViaLband = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLband();
        }
        StartRtxViaLband.MergeFrom(other.StartRtxViaLband);
      }
      if (other.setSatelliteTypeEnabled_ != null) {
        if (setSatelliteTypeEnabled_ == null) {
          SetSatelliteTypeEnabled = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeEnabled();
        }
        SetSatelliteTypeEnabled.MergeFrom(other.SetSatelliteTypeEnabled);
      }
      if (other.setSatelliteEnabled_ != null) {
        if (setSatelliteEnabled_ == null) {
          SetSatelliteEnabled = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteEnabled();
        }
        SetSatelliteEnabled.MergeFrom(other.SetSatelliteEnabled);
      }
      if (other.getPid_ != null) {
        if (getPid_ == null) {
          GetPid = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPid();
        }
        GetPid.MergeFrom(other.GetPid);
      }
      if (other.startRTKSession_ != null) {
        if (startRTKSession_ == null) {
          StartRTKSession = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKSession();
        }
        StartRTKSession.MergeFrom(other.StartRTKSession);
      }
      if (other.downloadMountPointTable_ != null) {
        if (downloadMountPointTable_ == null) {
          DownloadMountPointTable = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DownloadMountPointTable();
        }
        DownloadMountPointTable.MergeFrom(other.DownloadMountPointTable);
      }
      if (other.stopGnss_ != null) {
        if (stopGnss_ == null) {
          StopGnss = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopGnss();
        }
        StopGnss.MergeFrom(other.StopGnss);
      }
      if (other.checkLicense_ != null) {
        if (checkLicense_ == null) {
          CheckLicense = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CheckLicense();
        }
        CheckLicense.MergeFrom(other.CheckLicense);
      }
      if (other.getServiceExpiryTime_ != null) {
        if (getServiceExpiryTime_ == null) {
          GetServiceExpiryTime = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTime();
        }
        GetServiceExpiryTime.MergeFrom(other.GetServiceExpiryTime);
      }
      if (other.startGnss_ != null) {
        if (startGnss_ == null) {
          StartGnss = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnss();
        }
        StartGnss.MergeFrom(other.StartGnss);
      }
      if (other.resetRtk_ != null) {
        if (resetRtk_ == null) {
          ResetRtk = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ResetRtk();
        }
        ResetRtk.MergeFrom(other.ResetRtk);
      }
      if (other.putPointInfo_ != null) {
        if (putPointInfo_ == null) {
          PutPointInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfo();
        }
        PutPointInfo.MergeFrom(other.PutPointInfo);
      }
      if (other.putAdditionalPointInfo_ != null) {
        if (putAdditionalPointInfo_ == null) {
          PutAdditionalPointInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfo();
        }
        PutAdditionalPointInfo.MergeFrom(other.PutAdditionalPointInfo);
      }
      if (other.putRcvrStaticMode_ != null) {
        if (putRcvrStaticMode_ == null) {
          PutRcvrStaticMode = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticMode();
        }
        PutRcvrStaticMode.MergeFrom(other.PutRcvrStaticMode);
      }
      if (other.putRcvrRovingMode_ != null) {
        if (putRcvrRovingMode_ == null) {
          PutRcvrRovingMode = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingMode();
        }
        PutRcvrRovingMode.MergeFrom(other.PutRcvrRovingMode);
      }
      if (other.putSurveyStationInfo_ != null) {
        if (putSurveyStationInfo_ == null) {
          PutSurveyStationInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfo();
        }
        PutSurveyStationInfo.MergeFrom(other.PutSurveyStationInfo);
      }
      if (other.forceRoving_ != null) {
        if (forceRoving_ == null) {
          ForceRoving = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRoving();
        }
        ForceRoving.MergeFrom(other.ForceRoving);
      }
      if (other.startObservation_ != null) {
        if (startObservation_ == null) {
          StartObservation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservation();
        }
        StartObservation.MergeFrom(other.StartObservation);
      }
      if (other.stopObservation_ != null) {
        if (stopObservation_ == null) {
          StopObservation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservation();
        }
        StopObservation.MergeFrom(other.StopObservation);
      }
      if (other.setWetDrySubscription_ != null) {
        if (setWetDrySubscription_ == null) {
          SetWetDrySubscription = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetWetDrySubscription();
        }
        SetWetDrySubscription.MergeFrom(other.SetWetDrySubscription);
      }
      if (other.getDefaultAdvancedConfigParameter_ != null) {
        if (getDefaultAdvancedConfigParameter_ == null) {
          GetDefaultAdvancedConfigParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameter();
        }
        GetDefaultAdvancedConfigParameter.MergeFrom(other.GetDefaultAdvancedConfigParameter);
      }
      if (other.sendNoise_ != null) {
        if (sendNoise_ == null) {
          SendNoise = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SendNoise();
        }
        SendNoise.MergeFrom(other.SendNoise);
      }
      if (other.disableL2C_ != null) {
        if (disableL2C_ == null) {
          DisableL2C = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DisableL2C();
        }
        DisableL2C.MergeFrom(other.DisableL2C);
      }
      if (other.listFiles_ != null) {
        if (listFiles_ == null) {
          ListFiles = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFiles();
        }
        ListFiles.MergeFrom(other.ListFiles);
      }
      if (other.openFile_ != null) {
        if (openFile_ == null) {
          OpenFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFile();
        }
        OpenFile.MergeFrom(other.OpenFile);
      }
      if (other.getFileLength_ != null) {
        if (getFileLength_ == null) {
          GetFileLength = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLength();
        }
        GetFileLength.MergeFrom(other.GetFileLength);
      }
      if (other.readFile_ != null) {
        if (readFile_ == null) {
          ReadFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFile();
        }
        ReadFile.MergeFrom(other.ReadFile);
      }
      if (other.closeFile_ != null) {
        if (closeFile_ == null) {
          CloseFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFile();
        }
        CloseFile.MergeFrom(other.CloseFile);
      }
      if (other.deleteFile_ != null) {
        if (deleteFile_ == null) {
          DeleteFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFile();
        }
        DeleteFile.MergeFrom(other.DeleteFile);
      }
      if (other.getCreatedTime_ != null) {
        if (getCreatedTime_ == null) {
          GetCreatedTime = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTime();
        }
        GetCreatedTime.MergeFrom(other.GetCreatedTime);
      }
      if (other.startGgkxLogging_ != null) {
        if (startGgkxLogging_ == null) {
          StartGgkxLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLogging();
        }
        StartGgkxLogging.MergeFrom(other.StartGgkxLogging);
      }
      if (other.getVRSReferenceFrame_ != null) {
        if (getVRSReferenceFrame_ == null) {
          GetVRSReferenceFrame = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrame();
        }
        GetVRSReferenceFrame.MergeFrom(other.GetVRSReferenceFrame);
      }
      // Combines the two unknown sets through a static helper, because either side may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses wire data into this instance, merging rather than replacing: fields that are already
    /// set stay set unless the input carries them again. Parser.ParseFrom runs this on a fresh
    /// instance, while calling it directly on an existing message layers the input on top of it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Holds the full decoded tag value, field number and wire type together, not the raw bytes
      // that were on the wire.
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each nonzero value is the
      // field number shifted left by 3, with the wire type in the low three bits.
      while ((tag = input.ReadTag()) != 0) {
      // Cases match the full tag value, not just the field number. The same field arriving with a
      // different wire type, for example field 2 as varint tag 16, falls through to default
      // instead of being misread.
      switch(tag) {
          // default is listed first, but a C# switch selects a case by value, so its position does
          // not change which branch runs.
          default:
            // Unrecognised tags, whether from fields above 55 or from known fields with unexpected
            // wire types, are read and kept rather than dropped. The set is created the first time
            // one appears.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The int is cast without a range check, so values the enum does not name are kept as
            // numbers. If field 1 appears more than once in the input, the last value read wins.
            methodID_ = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ServiceMethodID) input.ReadEnum();
            break;
          }
          // Tag 18 is field 2, length-delimited, the same value WriteTo emits for it.
          case 18: {
            // Reusing an existing instance means that a sub-message appearing twice in the input,
            // or already set before parsing, is merged rather than replaced, following protobuf's
            // rule for embedded messages.
            if (startRtxViaIP_ == null) {
              StartRtxViaIP = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTXViaIP();
            }
            // ReadMessage reads the length prefix and confines the nested parse to that many
            // bytes, then returns to this loop.
            input.ReadMessage(StartRtxViaIP);
            // Only this case's body ends here; the while loop goes on to the next tag.
            break;
          }
          case 26: {
            if (setMinElevation_ == null) {
              SetMinElevation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetMinElevation();
            }
            input.ReadMessage(SetMinElevation);
            break;
          }
          case 34: {
            if (setDopMask_ == null) {
              SetDopMask = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetDopMask();
            }
            input.ReadMessage(SetDopMask);
            break;
          }
          case 42: {
            if (enableSbas_ == null) {
              EnableSbas = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.EnableSbas();
            }
            input.ReadMessage(EnableSbas);
            break;
          }
          case 50: {
            if (setPositionRate_ == null) {
              SetPositionRate = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRate();
            }
            input.ReadMessage(SetPositionRate);
            break;
          }
          case 58: {
            if (supportsSBAS_ == null) {
              SupportsSBAS = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBAS();
            }
            input.ReadMessage(SupportsSBAS);
            break;
          }
          case 66: {
            if (supportsRtxViaLBand_ == null) {
              SupportsRtxViaLBand = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBand();
            }
            input.ReadMessage(SupportsRtxViaLBand);
            break;
          }
          case 74: {
            if (supportsRtxViaIp_ == null) {
              SupportsRtxViaIp = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIp();
            }
            input.ReadMessage(SupportsRtxViaIp);
            break;
          }
          case 82: {
            if (supportsRtxQuickStart_ == null) {
              SupportsRtxQuickStart = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStart();
            }
            input.ReadMessage(SupportsRtxQuickStart);
            break;
          }
          case 90: {
            if (supportsNtrip_ == null) {
              SupportsNtrip = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtrip();
            }
            input.ReadMessage(SupportsNtrip);
            break;
          }
          case 98: {
            if (supportsDataLogging_ == null) {
              SupportsDataLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLogging();
            }
            input.ReadMessage(SupportsDataLogging);
            break;
          }
          case 106: {
            if (getMinElevation_ == null) {
              GetMinElevation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevation();
            }
            input.ReadMessage(GetMinElevation);
            break;
          }
          case 114: {
            if (getDopMask_ == null) {
              GetDopMask = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMask();
            }
            input.ReadMessage(GetDopMask);
            break;
          }
          case 122: {
            if (stopRtkSession_ == null) {
              StopRtkSession = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtkSession();
            }
            input.ReadMessage(StopRtkSession);
            break;
          }
          // The switch sees 130 here while WriteTo emitted the bytes 130, 1. ReadTag has already
          // decoded the varint, so two-byte tags need no special handling.
          case 130: {
            if (stopRtxViaIp_ == null) {
              StopRtxViaIp = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaIp();
            }
            input.ReadMessage(StopRtxViaIp);
            break;
          }
          case 138: {
            if (stopRtxViaLBand_ == null) {
              StopRtxViaLBand = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopRtxViaLBand();
            }
            input.ReadMessage(StopRtxViaLBand);
            break;
          }
          case 146: {
            if (startT0XLogging_ == null) {
              StartT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLogging();
            }
            input.ReadMessage(StartT0XLogging);
            break;
          }
          case 154: {
            if (stopT0XLogging_ == null) {
              StopT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLogging();
            }
            input.ReadMessage(StopT0XLogging);
            break;
          }
          case 162: {
            if (restartT0XLogging_ == null) {
              RestartT0XLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLogging();
            }
            input.ReadMessage(RestartT0XLogging);
            break;
          }
          case 170: {
            if (setGgkxLogPath_ == null) {
              SetGgkxLogPath = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetGgkxLogPath();
            }
            input.ReadMessage(SetGgkxLogPath);
            break;
          }
          case 178: {
            if (initRtxReferencePosition_ == null) {
              InitRtxReferencePosition = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InitRtxReferencePosition();
            }
            input.ReadMessage(InitRtxReferencePosition);
            break;
          }
          case 186: {
            if (completeRtxInitialization_ == null) {
              CompleteRtxInitialization = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CompleteRtxInitialization();
            }
            input.ReadMessage(CompleteRtxInitialization);
            break;
          }
          case 194: {
            if (startRtxViaLband_ == null) {
              StartRtxViaLband = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLband();
            }
            input.ReadMessage(StartRtxViaLband);
            break;
          }
          case 202: {
            if (setSatelliteTypeEnabled_ == null) {
              SetSatelliteTypeEnabled = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeEnabled();
            }
            input.ReadMessage(SetSatelliteTypeEnabled);
            break;
          }
          case 210: {
            if (setSatelliteEnabled_ == null) {
              SetSatelliteEnabled = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteEnabled();
            }
            input.ReadMessage(SetSatelliteEnabled);
            break;
          }
          case 218: {
            if (getPid_ == null) {
              GetPid = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPid();
            }
            input.ReadMessage(GetPid);
            break;
          }
          case 226: {
            if (startRTKSession_ == null) {
              StartRTKSession = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKSession();
            }
            input.ReadMessage(StartRTKSession);
            break;
          }
          case 234: {
            if (downloadMountPointTable_ == null) {
              DownloadMountPointTable = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DownloadMountPointTable();
            }
            input.ReadMessage(DownloadMountPointTable);
            break;
          }
          case 242: {
            if (stopGnss_ == null) {
              StopGnss = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopGnss();
            }
            input.ReadMessage(StopGnss);
            break;
          }
          case 250: {
            if (checkLicense_ == null) {
              CheckLicense = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CheckLicense();
            }
            input.ReadMessage(CheckLicense);
            break;
          }
          // 258 is field 32, which appears on the wire as the bytes 130, 2.
          case 258: {
            if (getServiceExpiryTime_ == null) {
              GetServiceExpiryTime = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTime();
            }
            input.ReadMessage(GetServiceExpiryTime);
            break;
          }
          case 266: {
            if (startGnss_ == null) {
              StartGnss = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnss();
            }
            input.ReadMessage(StartGnss);
            break;
          }
          case 274: {
            if (resetRtk_ == null) {
              ResetRtk = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ResetRtk();
            }
            input.ReadMessage(ResetRtk);
            break;
          }
          case 282: {
            if (putPointInfo_ == null) {
              PutPointInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfo();
            }
            input.ReadMessage(PutPointInfo);
            break;
          }
          case 290: {
            if (putAdditionalPointInfo_ == null) {
              PutAdditionalPointInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfo();
            }
            input.ReadMessage(PutAdditionalPointInfo);
            break;
          }
          case 298: {
            if (putRcvrStaticMode_ == null) {
              PutRcvrStaticMode = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticMode();
            }
            input.ReadMessage(PutRcvrStaticMode);
            break;
          }
          case 306: {
            if (putRcvrRovingMode_ == null) {
              PutRcvrRovingMode = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingMode();
            }
            input.ReadMessage(PutRcvrRovingMode);
            break;
          }
          case 314: {
            if (putSurveyStationInfo_ == null) {
              PutSurveyStationInfo = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfo();
            }
            input.ReadMessage(PutSurveyStationInfo);
            break;
          }
          case 322: {
            if (forceRoving_ == null) {
              ForceRoving = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRoving();
            }
            input.ReadMessage(ForceRoving);
            break;
          }
          case 330: {
            if (startObservation_ == null) {
              StartObservation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservation();
            }
            input.ReadMessage(StartObservation);
            break;
          }
          case 338: {
            if (stopObservation_ == null) {
              StopObservation = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservation();
            }
            input.ReadMessage(StopObservation);
            break;
          }
          case 346: {
            if (setWetDrySubscription_ == null) {
              SetWetDrySubscription = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetWetDrySubscription();
            }
            input.ReadMessage(SetWetDrySubscription);
            break;
          }
          case 354: {
            if (getDefaultAdvancedConfigParameter_ == null) {
              GetDefaultAdvancedConfigParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameter();
            }
            input.ReadMessage(GetDefaultAdvancedConfigParameter);
            break;
          }
          case 362: {
            if (sendNoise_ == null) {
              SendNoise = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SendNoise();
            }
            input.ReadMessage(SendNoise);
            break;
          }
          case 370: {
            if (disableL2C_ == null) {
              DisableL2C = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DisableL2C();
            }
            input.ReadMessage(DisableL2C);
            break;
          }
          case 378: {
            if (listFiles_ == null) {
              ListFiles = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFiles();
            }
            input.ReadMessage(ListFiles);
            break;
          }
          // 386 is field 48, which appears on the wire as the bytes 130, 3.
          case 386: {
            if (openFile_ == null) {
              OpenFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFile();
            }
            input.ReadMessage(OpenFile);
            break;
          }
          case 394: {
            if (getFileLength_ == null) {
              GetFileLength = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLength();
            }
            input.ReadMessage(GetFileLength);
            break;
          }
          case 402: {
            if (readFile_ == null) {
              ReadFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFile();
            }
            input.ReadMessage(ReadFile);
            break;
          }
          case 410: {
            if (closeFile_ == null) {
              CloseFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFile();
            }
            input.ReadMessage(CloseFile);
            break;
          }
          case 418: {
            if (deleteFile_ == null) {
              DeleteFile = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFile();
            }
            input.ReadMessage(DeleteFile);
            break;
          }
          case 426: {
            if (getCreatedTime_ == null) {
              GetCreatedTime = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTime();
            }
            input.ReadMessage(GetCreatedTime);
            break;
          }
          case 434: {
            if (startGgkxLogging_ == null) {
              StartGgkxLogging = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLogging();
            }
            input.ReadMessage(StartGgkxLogging);
            break;
          }
          // 442, field 55, is the highest case; any larger tag value goes to default.
          case 442: {
            if (getVRSReferenceFrame_ == null) {
              GetVRSReferenceFrame = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrame();
            }
            // Input that ends partway through a sub-message makes ReadMessage throw. Fields parsed
            // before that point stay in this instance, because the merge happens in place.
            input.ReadMessage(GetVRSReferenceFrame);
            // Returns control to the loop, which ends only when ReadTag returns 0 or the stream
            // throws.
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
