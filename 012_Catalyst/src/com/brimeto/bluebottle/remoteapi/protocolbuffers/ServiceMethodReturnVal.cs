/*
 * Defines a Protocol Buffers message that holds 37 optional sub-message fields, each named after a
 * service method's return value, with field numbers 2 to 39 and no field 12. Each field is a
 * reference that is null when absent. WriteTo and CalculateSize emit and measure only the non-null
 * fields, in ascending field-number order, and MergeFrom(CodedInputStream) reads them back by
 * matching whole wire tags, merging repeated occurrences into one instance. Equals, GetHashCode,
 * the copy constructor and MergeFrom(ServiceMethodReturnVal) walk the same field list and also
 * carry _unknownFields, so unrecognized input survives a parse-and-write round trip. CalculateSize
 * must agree with WriteTo byte for byte, because an enclosing message's length prefix is computed
 * from it before the bytes are written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  #region Messages
  /// <summary>
  /// Every field is an independent, nullable reference to another message type in this namespace,
  /// so any number of them can be set together, from none to all 37. Nothing in this class makes
  /// them mutually exclusive. Absence is represented only by null, not by an empty instance. An
  /// empty sub-message is still written, as its tag plus a zero length.
  /// </summary>
  public sealed class ServiceMethodReturnVal : pb::IMessage<ServiceMethodReturnVal> {
    /// <summary>
    /// Holds fields read from the input whose tag matched no case in MergeFrom(CodedInputStream),
    /// and stays null until such a field appears. WriteTo appends it after the known fields and
    /// CalculateSize counts it. Equals, GetHashCode, the copy constructor and
    /// MergeFrom(ServiceMethodReturnVal) all include it, so unrecognized data is kept across parse,
    /// copy and re-serialize.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static parser shared by all callers. Its factory yields an empty instance with every field
    /// null, and the parser fills that instance through MergeFrom(CodedInputStream). Parsing
    /// therefore always starts from a blank message, never from one supplied by the caller.
    /// </summary>
    private static readonly pb::MessageParser<ServiceMethodReturnVal> _parser = new pb::MessageParser<ServiceMethodReturnVal>(() => new ServiceMethodReturnVal());
    /// <summary>
    /// Entry point for decoding this message from bytes or streams, for example
    /// Parser.ParseFrom(bytes). Every call returns the same parser instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServiceMethodReturnVal> Parser { get { return _parser; } }

    /// <summary>
    /// Static schema description, used by reflection-based code such as the JsonFormatter call in
    /// ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up zero-based position 37 in the message list of the file descriptor exposed by
      // BlueBottleStatusReflection. The index must match where this message sits in that list;
      // otherwise reflection and JSON formatting would describe a different message type.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[37]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface gets the same
    /// descriptor as the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Creates an empty message: all 37 field references and the unknown-field set start as null.
    /// For such a message, CalculateSize returns 0 and WriteTo writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethodReturnVal() {
    }

    /// <summary>
    /// Deep-copy constructor behind Clone. Each non-null sub-message is cloned rather than shared,
    /// so later changes to the copy's nested messages do not reach the source, and null fields stay
    /// null. Each line tests the private backing field and then reads the property, and both yield
    /// the same reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethodReturnVal(ServiceMethodReturnVal other) : this() {
      // Every line below follows one pattern: clone the field when present, otherwise assign null
      // through the property setter, which only stores the value.
      StartRtxViaIpReturnVal = other.startRtxViaIpReturnVal_ != null ? other.StartRtxViaIpReturnVal.Clone() : null;
      SetPositionRateReturnVal = other.setPositionRateReturnVal_ != null ? other.SetPositionRateReturnVal.Clone() : null;
      SupportsSBASReturnVal = other.supportsSBASReturnVal_ != null ? other.SupportsSBASReturnVal.Clone() : null;
      SupportsRtxViaLBandReturnVal = other.supportsRtxViaLBandReturnVal_ != null ? other.SupportsRtxViaLBandReturnVal.Clone() : null;
      SupportsRtxViaIpReturnVal = other.supportsRtxViaIpReturnVal_ != null ? other.SupportsRtxViaIpReturnVal.Clone() : null;
      SupportsRtxQuickStartReturnVal = other.supportsRtxQuickStartReturnVal_ != null ? other.SupportsRtxQuickStartReturnVal.Clone() : null;
      SupportsNtripReturnVal = other.supportsNtripReturnVal_ != null ? other.SupportsNtripReturnVal.Clone() : null;
      SupportsDataLoggingReturnVal = other.supportsDataLoggingReturnVal_ != null ? other.SupportsDataLoggingReturnVal.Clone() : null;
      GetMinElevationReturnVal = other.getMinElevationReturnVal_ != null ? other.GetMinElevationReturnVal.Clone() : null;
      GetDopMaskReturnVal = other.getDopMaskReturnVal_ != null ? other.GetDopMaskReturnVal.Clone() : null;
      StartT0XLoggingReturnVal = other.startT0XLoggingReturnVal_ != null ? other.StartT0XLoggingReturnVal.Clone() : null;
      StopT0XLoggingReturnVal = other.stopT0XLoggingReturnVal_ != null ? other.StopT0XLoggingReturnVal.Clone() : null;
      RestartT0XLoggingReturnVal = other.restartT0XLoggingReturnVal_ != null ? other.RestartT0XLoggingReturnVal.Clone() : null;
      StartRtxViaLBandReturnVal = other.startRtxViaLBandReturnVal_ != null ? other.StartRtxViaLBandReturnVal.Clone() : null;
      SetSatelliteTypeReturnVal = other.setSatelliteTypeReturnVal_ != null ? other.SetSatelliteTypeReturnVal.Clone() : null;
      GetPidReturnVal = other.getPidReturnVal_ != null ? other.GetPidReturnVal.Clone() : null;
      StartRTKReturnVal = other.startRTKReturnVal_ != null ? other.StartRTKReturnVal.Clone() : null;
      GetServiceExpiryTimeReturnVal = other.getServiceExpiryTimeReturnVal_ != null ? other.GetServiceExpiryTimeReturnVal.Clone() : null;
      StartGnssReturnVal = other.startGnssReturnVal_ != null ? other.StartGnssReturnVal.Clone() : null;
      PutPointInfoReturnVal = other.putPointInfoReturnVal_ != null ? other.PutPointInfoReturnVal.Clone() : null;
      PutAdditionalPointInfoReturnVal = other.putAdditionalPointInfoReturnVal_ != null ? other.PutAdditionalPointInfoReturnVal.Clone() : null;
      PutRcvrStaticModeReturnVal = other.putRcvrStaticModeReturnVal_ != null ? other.PutRcvrStaticModeReturnVal.Clone() : null;
      PutRcvrRovingModeReturnVal = other.putRcvrRovingModeReturnVal_ != null ? other.PutRcvrRovingModeReturnVal.Clone() : null;
      PutSurveyStationInfoReturnVal = other.putSurveyStationInfoReturnVal_ != null ? other.PutSurveyStationInfoReturnVal.Clone() : null;
      ForceRovingReturnVal = other.forceRovingReturnVal_ != null ? other.ForceRovingReturnVal.Clone() : null;
      StartObservationReturnVal = other.startObservationReturnVal_ != null ? other.StartObservationReturnVal.Clone() : null;
      StopObservationReturnVal = other.stopObservationReturnVal_ != null ? other.StopObservationReturnVal.Clone() : null;
      GetDefaultAdvancedConfigParameterReturnVal = other.getDefaultAdvancedConfigParameterReturnVal_ != null ? other.GetDefaultAdvancedConfigParameterReturnVal.Clone() : null;
      ListFilesReturnVal = other.listFilesReturnVal_ != null ? other.ListFilesReturnVal.Clone() : null;
      OpenFileReturnVal = other.openFileReturnVal_ != null ? other.OpenFileReturnVal.Clone() : null;
      GetFileLengthReturnVal = other.getFileLengthReturnVal_ != null ? other.GetFileLengthReturnVal.Clone() : null;
      ReadFileReturnVal = other.readFileReturnVal_ != null ? other.ReadFileReturnVal.Clone() : null;
      CloseFileReturnVal = other.closeFileReturnVal_ != null ? other.CloseFileReturnVal.Clone() : null;
      DeleteFileReturnVal = other.deleteFileReturnVal_ != null ? other.DeleteFileReturnVal.Clone() : null;
      GetCreatedTimeReturnVal = other.getCreatedTimeReturnVal_ != null ? other.GetCreatedTimeReturnVal.Clone() : null;
      StartGgkxLoggingReturnVal = other.startGgkxLoggingReturnVal_ != null ? other.StartGgkxLoggingReturnVal.Clone() : null;
      GetVRSReferenceFrameReturnVal = other.getVRSReferenceFrameReturnVal_ != null ? other.GetVRSReferenceFrameReturnVal.Clone() : null;
      // Copies the unknown-field set as well, so a clone re-serializes to the same bytes as the
      // original, including fields this class does not recognize.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a new, independent message built by the copy constructor. For example, cloning a
    /// message whose ListFilesReturnVal is set gives a message whose ListFilesReturnVal is a
    /// different object that still compares equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServiceMethodReturnVal Clone() {
      return new ServiceMethodReturnVal(this);
    }

    /// <summary>Field number for the "startRtxViaIpReturnVal" field.</summary>
    public const int StartRtxViaIpReturnValFieldNumber = 2;
    /// <summary>
    /// Backing field for field number 2. Null means the field is absent, and WriteTo, CalculateSize
    /// and GetHashCode skip it. Its wire tag is 18, from (2 &lt;&lt; 3) | 2, where the low 2 is the
    /// length-delimited wire type used for embedded messages.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal startRtxViaIpReturnVal_;
    /// <summary>
    /// DebuggerNonUserCode makes debuggers with Just My Code enabled step over these accessors; the
    /// attribute has no effect on behavior.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal StartRtxViaIpReturnVal {
      get { return startRtxViaIpReturnVal_; }
      // The setter stores the reference exactly as given, with no copy and no null check.
      // Assigning null clears the field. The caller still shares the assigned object, so changing
      // that object later changes this message too.
      set {
        startRtxViaIpReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "setPositionRateReturnVal" field.</summary>
    public const int SetPositionRateReturnValFieldNumber = 3;
    /// <summary>
    /// Field 3 uses tag 26 = (3 &lt;&lt; 3) | 2. Three places depend on this number: WriteTo writes
    /// the single byte 26, CalculateSize charges 1 byte for it, and MergeFrom(CodedInputStream)
    /// recognizes it in case 26. If the number changes, all three must change together.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal setPositionRateReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal SetPositionRateReturnVal {
      get { return setPositionRateReturnVal_; }
      set {
        setPositionRateReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsSBASReturnVal" field.</summary>
    public const int SupportsSBASReturnValFieldNumber = 4;
    /// <summary>
    /// Field 4 uses tag 34. Like every field here, it is serialized only when non-null. Setting it
    /// to an empty SupportsSBASReturnVal still sends two bytes: tag 34 and a zero length.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal supportsSBASReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal SupportsSBASReturnVal {
      get { return supportsSBASReturnVal_; }
      set {
        supportsSBASReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsRtxViaLBandReturnVal" field.</summary>
    public const int SupportsRtxViaLBandReturnValFieldNumber = 5;
    /// <summary>
    /// Field 5 uses tag 42 = 5 * 8 + 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal supportsRtxViaLBandReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal SupportsRtxViaLBandReturnVal {
      get { return supportsRtxViaLBandReturnVal_; }
      set {
        supportsRtxViaLBandReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsRtxViaIpReturnVal" field.</summary>
    public const int SupportsRtxViaIpReturnValFieldNumber = 6;
    /// <summary>
    /// Field 6 uses tag 50. If field 6 is read a second time, the data is merged into the existing
    /// SupportsRtxViaIpReturnVal rather than replacing it.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal supportsRtxViaIpReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal SupportsRtxViaIpReturnVal {
      get { return supportsRtxViaIpReturnVal_; }
      set {
        supportsRtxViaIpReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsRtxQuickStartReturnVal" field.</summary>
    public const int SupportsRtxQuickStartReturnValFieldNumber = 7;
    /// <summary>
    /// Field 7 uses tag 58 = 7 * 8 + 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal supportsRtxQuickStartReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal SupportsRtxQuickStartReturnVal {
      get { return supportsRtxQuickStartReturnVal_; }
      set {
        supportsRtxQuickStartReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsNtripReturnVal" field.</summary>
    public const int SupportsNtripReturnValFieldNumber = 8;
    /// <summary>
    /// Field 8 uses tag 66 = 8 * 8 + 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal supportsNtripReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal SupportsNtripReturnVal {
      get { return supportsNtripReturnVal_; }
      set {
        supportsNtripReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "supportsDataLoggingReturnVal" field.</summary>
    public const int SupportsDataLoggingReturnValFieldNumber = 9;
    /// <summary>
    /// Field 9 uses tag 74.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal supportsDataLoggingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal SupportsDataLoggingReturnVal {
      get { return supportsDataLoggingReturnVal_; }
      set {
        supportsDataLoggingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getMinElevationReturnVal" field.</summary>
    public const int GetMinElevationReturnValFieldNumber = 10;
    /// <summary>
    /// Field 10 uses tag 82 = 10 * 8 + 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal getMinElevationReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal GetMinElevationReturnVal {
      get { return getMinElevationReturnVal_; }
      set {
        getMinElevationReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getDopMaskReturnVal" field.</summary>
    public const int GetDopMaskReturnValFieldNumber = 11;
    /// <summary>
    /// Field 11 uses tag 90. It is the last field before number 12, which has no member here.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal getDopMaskReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal GetDopMaskReturnVal {
      get { return getDopMaskReturnVal_; }
      set {
        getDopMaskReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startT0xLoggingReturnVal" field.</summary>
    public const int StartT0XLoggingReturnValFieldNumber = 13;
    /// <summary>
    /// Field 13 uses tag (13 &lt;&lt; 3) | 2 = 106. Number 12 has no member, so a length-delimited
    /// field 12 on the wire (tag 98) falls to the default case in MergeFrom(CodedInputStream) and
    /// is kept in _unknownFields. The property is spelled StartT0XLoggingReturnVal, while its type
    /// is StartT0xLoggingReturnVal; the two differ only in the case of X.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal startT0XLoggingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal StartT0XLoggingReturnVal {
      get { return startT0XLoggingReturnVal_; }
      set {
        startT0XLoggingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "stopT0xLoggingReturnVal" field.</summary>
    public const int StopT0XLoggingReturnValFieldNumber = 14;
    /// <summary>
    /// Field 14 uses tag 114 = 14 * 8 + 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal stopT0XLoggingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal StopT0XLoggingReturnVal {
      get { return stopT0XLoggingReturnVal_; }
      set {
        stopT0XLoggingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "restartT0xLoggingReturnVal" field.</summary>
    public const int RestartT0XLoggingReturnValFieldNumber = 15;
    /// <summary>
    /// Field 15 uses tag 122, the last tag in this message that fits in a single varint byte, since
    /// 122 &lt; 128.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal restartT0XLoggingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal RestartT0XLoggingReturnVal {
      get { return restartT0XLoggingReturnVal_; }
      set {
        restartT0XLoggingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startRtxViaLBandReturnVal" field.</summary>
    public const int StartRtxViaLBandReturnValFieldNumber = 16;
    /// <summary>
    /// Field 16 uses tag (16 &lt;&lt; 3) | 2 = 130. Because 130 exceeds 127, it needs two varint
    /// bytes, 130 and 1. From this field on, every tag costs 2 bytes in CalculateSize.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal startRtxViaLBandReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal StartRtxViaLBandReturnVal {
      get { return startRtxViaLBandReturnVal_; }
      set {
        startRtxViaLBandReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "setSatelliteTypeReturnVal" field.</summary>
    public const int SetSatelliteTypeReturnValFieldNumber = 17;
    /// <summary>
    /// Field 17 uses tag 138 = 128 + 10. It is encoded as 10 | 0x80 = 138, followed by 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal setSatelliteTypeReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal SetSatelliteTypeReturnVal {
      get { return setSatelliteTypeReturnVal_; }
      set {
        setSatelliteTypeReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getPidReturnVal" field.</summary>
    public const int GetPidReturnValFieldNumber = 18;
    /// <summary>
    /// Field 18 uses tag 146, encoded as bytes 146, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal getPidReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal GetPidReturnVal {
      get { return getPidReturnVal_; }
      set {
        getPidReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startRTKReturnVal" field.</summary>
    public const int StartRTKReturnValFieldNumber = 19;
    /// <summary>
    /// Field 19 uses tag 154, encoded as bytes 154, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal startRTKReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal StartRTKReturnVal {
      get { return startRTKReturnVal_; }
      set {
        startRTKReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getServiceExpiryTimeReturnVal" field.</summary>
    public const int GetServiceExpiryTimeReturnValFieldNumber = 20;
    /// <summary>
    /// Field 20 uses tag 162, encoded as bytes 162, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal getServiceExpiryTimeReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal GetServiceExpiryTimeReturnVal {
      get { return getServiceExpiryTimeReturnVal_; }
      set {
        getServiceExpiryTimeReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startGnssReturnVal" field.</summary>
    public const int StartGnssReturnValFieldNumber = 21;
    /// <summary>
    /// Field 21 uses tag 170, encoded as bytes 170, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal startGnssReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal StartGnssReturnVal {
      get { return startGnssReturnVal_; }
      set {
        startGnssReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "putPointInfoReturnVal" field.</summary>
    public const int PutPointInfoReturnValFieldNumber = 22;
    /// <summary>
    /// Field 22 uses tag 178, encoded as bytes 178, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal putPointInfoReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal PutPointInfoReturnVal {
      get { return putPointInfoReturnVal_; }
      set {
        putPointInfoReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "putAdditionalPointInfoReturnVal" field.</summary>
    public const int PutAdditionalPointInfoReturnValFieldNumber = 23;
    /// <summary>
    /// Field 23 uses tag 186, encoded as bytes 186, 1. The byte 186 is also the first byte for
    /// field 39, whose second byte is 2, so the first byte alone does not identify a field.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal putAdditionalPointInfoReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal PutAdditionalPointInfoReturnVal {
      get { return putAdditionalPointInfoReturnVal_; }
      set {
        putAdditionalPointInfoReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "putRcvrStaticModeReturnVal" field.</summary>
    public const int PutRcvrStaticModeReturnValFieldNumber = 24;
    /// <summary>
    /// Field 24 uses tag 194, encoded as bytes 194, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal putRcvrStaticModeReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal PutRcvrStaticModeReturnVal {
      get { return putRcvrStaticModeReturnVal_; }
      set {
        putRcvrStaticModeReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "putRcvrRovingModeReturnVal" field.</summary>
    public const int PutRcvrRovingModeReturnValFieldNumber = 25;
    /// <summary>
    /// Field 25 uses tag 202, encoded as bytes 202, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal putRcvrRovingModeReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal PutRcvrRovingModeReturnVal {
      get { return putRcvrRovingModeReturnVal_; }
      set {
        putRcvrRovingModeReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "putSurveyStationInfoReturnVal" field.</summary>
    public const int PutSurveyStationInfoReturnValFieldNumber = 26;
    /// <summary>
    /// Field 26 uses tag 210, encoded as bytes 210, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal putSurveyStationInfoReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal PutSurveyStationInfoReturnVal {
      get { return putSurveyStationInfoReturnVal_; }
      set {
        putSurveyStationInfoReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "forceRovingReturnVal" field.</summary>
    public const int ForceRovingReturnValFieldNumber = 27;
    /// <summary>
    /// Field 27 uses tag 218, encoded as bytes 218, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal forceRovingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal ForceRovingReturnVal {
      get { return forceRovingReturnVal_; }
      set {
        forceRovingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startObservationReturnVal" field.</summary>
    public const int StartObservationReturnValFieldNumber = 28;
    /// <summary>
    /// Field 28 uses tag 226, encoded as bytes 226, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal startObservationReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal StartObservationReturnVal {
      get { return startObservationReturnVal_; }
      set {
        startObservationReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "stopObservationReturnVal" field.</summary>
    public const int StopObservationReturnValFieldNumber = 29;
    /// <summary>
    /// Field 29 uses tag 234, encoded as bytes 234, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal stopObservationReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal StopObservationReturnVal {
      get { return stopObservationReturnVal_; }
      set {
        stopObservationReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getDefaultAdvancedConfigParameterReturnVal" field.</summary>
    public const int GetDefaultAdvancedConfigParameterReturnValFieldNumber = 30;
    /// <summary>
    /// Field 30 uses tag 242, encoded as bytes 242, 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal getDefaultAdvancedConfigParameterReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal GetDefaultAdvancedConfigParameterReturnVal {
      get { return getDefaultAdvancedConfigParameterReturnVal_; }
      set {
        getDefaultAdvancedConfigParameterReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "listFilesReturnVal" field.</summary>
    public const int ListFilesReturnValFieldNumber = 31;
    /// <summary>
    /// Field 31 uses tag 250 = 128 + 122, encoded as 122 | 0x80 = 250, then 1. It is the last tag
    /// whose second byte is 1.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal listFilesReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal ListFilesReturnVal {
      get { return listFilesReturnVal_; }
      set {
        listFilesReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "openFileReturnVal" field.</summary>
    public const int OpenFileReturnValFieldNumber = 32;
    /// <summary>
    /// Field 32 uses tag 258 = 2 * 128 + 2. It is encoded as 2 | 0x80 = 130, then 2, the same first
    /// byte as field 16 but a different second byte.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal openFileReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal OpenFileReturnVal {
      get { return openFileReturnVal_; }
      set {
        openFileReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getFileLengthReturnVal" field.</summary>
    public const int GetFileLengthReturnValFieldNumber = 33;
    /// <summary>
    /// Field 33 uses tag 266 = 2 * 128 + 10, encoded as bytes 138, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal getFileLengthReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal GetFileLengthReturnVal {
      get { return getFileLengthReturnVal_; }
      set {
        getFileLengthReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "readFileReturnVal" field.</summary>
    public const int ReadFileReturnValFieldNumber = 34;
    /// <summary>
    /// Field 34 uses tag 274 = 2 * 128 + 18, encoded as bytes 146, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal readFileReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal ReadFileReturnVal {
      get { return readFileReturnVal_; }
      set {
        readFileReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "closeFileReturnVal" field.</summary>
    public const int CloseFileReturnValFieldNumber = 35;
    /// <summary>
    /// Field 35 uses tag 282 = 2 * 128 + 26, encoded as bytes 154, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal closeFileReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal CloseFileReturnVal {
      get { return closeFileReturnVal_; }
      set {
        closeFileReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "deleteFileReturnVal" field.</summary>
    public const int DeleteFileReturnValFieldNumber = 36;
    /// <summary>
    /// Field 36 uses tag 290 = 2 * 128 + 34, encoded as bytes 162, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal deleteFileReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal DeleteFileReturnVal {
      get { return deleteFileReturnVal_; }
      set {
        deleteFileReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getCreatedTimeReturnVal" field.</summary>
    public const int GetCreatedTimeReturnValFieldNumber = 37;
    /// <summary>
    /// Field 37 uses tag 298 = 2 * 128 + 42, encoded as bytes 170, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal getCreatedTimeReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal GetCreatedTimeReturnVal {
      get { return getCreatedTimeReturnVal_; }
      set {
        getCreatedTimeReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "startGgkxLoggingReturnVal" field.</summary>
    public const int StartGgkxLoggingReturnValFieldNumber = 38;
    /// <summary>
    /// Field 38 uses tag 306 = 2 * 128 + 50, encoded as bytes 178, 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal startGgkxLoggingReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal StartGgkxLoggingReturnVal {
      get { return startGgkxLoggingReturnVal_; }
      set {
        startGgkxLoggingReturnVal_ = value;
      }
    }

    /// <summary>Field number for the "getVRSReferenceFrameReturnVal" field.</summary>
    public const int GetVRSReferenceFrameReturnValFieldNumber = 39;
    /// <summary>
    /// Field 39 is the highest field number here. It uses tag 314 = 2 * 128 + 58, encoded as 58 |
    /// 0x80 = 186, then 2.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal getVRSReferenceFrameReturnVal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal GetVRSReferenceFrameReturnVal {
      get { return getVRSReferenceFrameReturnVal_; }
      set {
        getVRSReferenceFrameReturnVal_ = value;
      }
    }

    /// <summary>
    /// Object overload. A null argument, or an object of another type, becomes null through 'as',
    /// and the typed overload then reports not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServiceMethodReturnVal);
    }

    /// <summary>
    /// Value equality over all 37 fields plus the unknown fields. The order of the checks does not
    /// change the result; it only decides how early a mismatch returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServiceMethodReturnVal other) {
      // A null argument is never equal, even when this message is empty.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skip the per-field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and exactly one null as unequal; otherwise it
      // calls the sub-message's own Equals. An absent field and a present but empty field
      // therefore compare as different.
      if (!object.Equals(StartRtxViaIpReturnVal, other.StartRtxViaIpReturnVal)) return false;
      if (!object.Equals(SetPositionRateReturnVal, other.SetPositionRateReturnVal)) return false;
      if (!object.Equals(SupportsSBASReturnVal, other.SupportsSBASReturnVal)) return false;
      if (!object.Equals(SupportsRtxViaLBandReturnVal, other.SupportsRtxViaLBandReturnVal)) return false;
      if (!object.Equals(SupportsRtxViaIpReturnVal, other.SupportsRtxViaIpReturnVal)) return false;
      if (!object.Equals(SupportsRtxQuickStartReturnVal, other.SupportsRtxQuickStartReturnVal)) return false;
      if (!object.Equals(SupportsNtripReturnVal, other.SupportsNtripReturnVal)) return false;
      if (!object.Equals(SupportsDataLoggingReturnVal, other.SupportsDataLoggingReturnVal)) return false;
      if (!object.Equals(GetMinElevationReturnVal, other.GetMinElevationReturnVal)) return false;
      if (!object.Equals(GetDopMaskReturnVal, other.GetDopMaskReturnVal)) return false;
      // The T0X properties are compared like every other field; their casing differs from their
      // type names, but that has no effect here.
      if (!object.Equals(StartT0XLoggingReturnVal, other.StartT0XLoggingReturnVal)) return false;
      if (!object.Equals(StopT0XLoggingReturnVal, other.StopT0XLoggingReturnVal)) return false;
      if (!object.Equals(RestartT0XLoggingReturnVal, other.RestartT0XLoggingReturnVal)) return false;
      if (!object.Equals(StartRtxViaLBandReturnVal, other.StartRtxViaLBandReturnVal)) return false;
      if (!object.Equals(SetSatelliteTypeReturnVal, other.SetSatelliteTypeReturnVal)) return false;
      if (!object.Equals(GetPidReturnVal, other.GetPidReturnVal)) return false;
      if (!object.Equals(StartRTKReturnVal, other.StartRTKReturnVal)) return false;
      if (!object.Equals(GetServiceExpiryTimeReturnVal, other.GetServiceExpiryTimeReturnVal)) return false;
      if (!object.Equals(StartGnssReturnVal, other.StartGnssReturnVal)) return false;
      if (!object.Equals(PutPointInfoReturnVal, other.PutPointInfoReturnVal)) return false;
      if (!object.Equals(PutAdditionalPointInfoReturnVal, other.PutAdditionalPointInfoReturnVal)) return false;
      if (!object.Equals(PutRcvrStaticModeReturnVal, other.PutRcvrStaticModeReturnVal)) return false;
      if (!object.Equals(PutRcvrRovingModeReturnVal, other.PutRcvrRovingModeReturnVal)) return false;
      if (!object.Equals(PutSurveyStationInfoReturnVal, other.PutSurveyStationInfoReturnVal)) return false;
      if (!object.Equals(ForceRovingReturnVal, other.ForceRovingReturnVal)) return false;
      if (!object.Equals(StartObservationReturnVal, other.StartObservationReturnVal)) return false;
      if (!object.Equals(StopObservationReturnVal, other.StopObservationReturnVal)) return false;
      if (!object.Equals(GetDefaultAdvancedConfigParameterReturnVal, other.GetDefaultAdvancedConfigParameterReturnVal)) return false;
      if (!object.Equals(ListFilesReturnVal, other.ListFilesReturnVal)) return false;
      if (!object.Equals(OpenFileReturnVal, other.OpenFileReturnVal)) return false;
      if (!object.Equals(GetFileLengthReturnVal, other.GetFileLengthReturnVal)) return false;
      if (!object.Equals(ReadFileReturnVal, other.ReadFileReturnVal)) return false;
      if (!object.Equals(CloseFileReturnVal, other.CloseFileReturnVal)) return false;
      if (!object.Equals(DeleteFileReturnVal, other.DeleteFileReturnVal)) return false;
      if (!object.Equals(GetCreatedTimeReturnVal, other.GetCreatedTimeReturnVal)) return false;
      if (!object.Equals(StartGgkxLoggingReturnVal, other.StartGgkxLoggingReturnVal)) return false;
      if (!object.Equals(GetVRSReferenceFrameReturnVal, other.GetVRSReferenceFrameReturnVal)) return false;
      // The unknown fields must match too. Two messages whose known fields agree, but which were
      // parsed from input carrying different unrecognized fields, are not equal. This two-argument
      // call resolves to the static object.Equals, so a null set on both sides counts as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines the hashes of present fields with XOR, starting from 1. Null fields are skipped,
    /// which matches Equals, where null only equals null, so equal messages yield equal hashes.
    /// Because XOR is order-independent, the order of these lines does not affect the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With no fields set and no unknown fields, the result is this seed, 1.
      int hash = 1;
      // The null test reads the private field and the hash reads the property; both refer to the
      // same object.
      if (startRtxViaIpReturnVal_ != null) hash ^= StartRtxViaIpReturnVal.GetHashCode();
      if (setPositionRateReturnVal_ != null) hash ^= SetPositionRateReturnVal.GetHashCode();
      if (supportsSBASReturnVal_ != null) hash ^= SupportsSBASReturnVal.GetHashCode();
      if (supportsRtxViaLBandReturnVal_ != null) hash ^= SupportsRtxViaLBandReturnVal.GetHashCode();
      if (supportsRtxViaIpReturnVal_ != null) hash ^= SupportsRtxViaIpReturnVal.GetHashCode();
      if (supportsRtxQuickStartReturnVal_ != null) hash ^= SupportsRtxQuickStartReturnVal.GetHashCode();
      if (supportsNtripReturnVal_ != null) hash ^= SupportsNtripReturnVal.GetHashCode();
      if (supportsDataLoggingReturnVal_ != null) hash ^= SupportsDataLoggingReturnVal.GetHashCode();
      if (getMinElevationReturnVal_ != null) hash ^= GetMinElevationReturnVal.GetHashCode();
      if (getDopMaskReturnVal_ != null) hash ^= GetDopMaskReturnVal.GetHashCode();
      if (startT0XLoggingReturnVal_ != null) hash ^= StartT0XLoggingReturnVal.GetHashCode();
      if (stopT0XLoggingReturnVal_ != null) hash ^= StopT0XLoggingReturnVal.GetHashCode();
      if (restartT0XLoggingReturnVal_ != null) hash ^= RestartT0XLoggingReturnVal.GetHashCode();
      if (startRtxViaLBandReturnVal_ != null) hash ^= StartRtxViaLBandReturnVal.GetHashCode();
      if (setSatelliteTypeReturnVal_ != null) hash ^= SetSatelliteTypeReturnVal.GetHashCode();
      if (getPidReturnVal_ != null) hash ^= GetPidReturnVal.GetHashCode();
      if (startRTKReturnVal_ != null) hash ^= StartRTKReturnVal.GetHashCode();
      if (getServiceExpiryTimeReturnVal_ != null) hash ^= GetServiceExpiryTimeReturnVal.GetHashCode();
      if (startGnssReturnVal_ != null) hash ^= StartGnssReturnVal.GetHashCode();
      if (putPointInfoReturnVal_ != null) hash ^= PutPointInfoReturnVal.GetHashCode();
      if (putAdditionalPointInfoReturnVal_ != null) hash ^= PutAdditionalPointInfoReturnVal.GetHashCode();
      if (putRcvrStaticModeReturnVal_ != null) hash ^= PutRcvrStaticModeReturnVal.GetHashCode();
      if (putRcvrRovingModeReturnVal_ != null) hash ^= PutRcvrRovingModeReturnVal.GetHashCode();
      if (putSurveyStationInfoReturnVal_ != null) hash ^= PutSurveyStationInfoReturnVal.GetHashCode();
      if (forceRovingReturnVal_ != null) hash ^= ForceRovingReturnVal.GetHashCode();
      if (startObservationReturnVal_ != null) hash ^= StartObservationReturnVal.GetHashCode();
      if (stopObservationReturnVal_ != null) hash ^= StopObservationReturnVal.GetHashCode();
      if (getDefaultAdvancedConfigParameterReturnVal_ != null) hash ^= GetDefaultAdvancedConfigParameterReturnVal.GetHashCode();
      if (listFilesReturnVal_ != null) hash ^= ListFilesReturnVal.GetHashCode();
      if (openFileReturnVal_ != null) hash ^= OpenFileReturnVal.GetHashCode();
      if (getFileLengthReturnVal_ != null) hash ^= GetFileLengthReturnVal.GetHashCode();
      if (readFileReturnVal_ != null) hash ^= ReadFileReturnVal.GetHashCode();
      if (closeFileReturnVal_ != null) hash ^= CloseFileReturnVal.GetHashCode();
      if (deleteFileReturnVal_ != null) hash ^= DeleteFileReturnVal.GetHashCode();
      if (getCreatedTimeReturnVal_ != null) hash ^= GetCreatedTimeReturnVal.GetHashCode();
      if (startGgkxLoggingReturnVal_ != null) hash ^= StartGgkxLoggingReturnVal.GetHashCode();
      if (getVRSReferenceFrameReturnVal_ != null) hash ^= GetVRSReferenceFrameReturnVal.GetHashCode();
      // Unknown fields take part in the hash because they take part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Text form for logs and debugging, built from the descriptor as JSON.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Lists only the fields that are set, using the field names from the schema.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the present fields in ascending field number. Each field is written as its fixed tag
    /// bytes, then through WriteMessage, which writes a length prefix followed by the sub-message
    /// body. The total must equal what CalculateSize returns, because an enclosing message writes
    /// that number as this message's length before calling here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (startRtxViaIpReturnVal_ != null) {
        // 18 is the one-byte tag for field 2 with the length-delimited wire type.
        output.WriteRawTag(18);
        output.WriteMessage(StartRtxViaIpReturnVal);
      }
      if (setPositionRateReturnVal_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SetPositionRateReturnVal);
      }
      if (supportsSBASReturnVal_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SupportsSBASReturnVal);
      }
      if (supportsRtxViaLBandReturnVal_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SupportsRtxViaLBandReturnVal);
      }
      if (supportsRtxViaIpReturnVal_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SupportsRtxViaIpReturnVal);
      }
      if (supportsRtxQuickStartReturnVal_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SupportsRtxQuickStartReturnVal);
      }
      if (supportsNtripReturnVal_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(SupportsNtripReturnVal);
      }
      if (supportsDataLoggingReturnVal_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SupportsDataLoggingReturnVal);
      }
      if (getMinElevationReturnVal_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(GetMinElevationReturnVal);
      }
      if (getDopMaskReturnVal_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(GetDopMaskReturnVal);
      }
      if (startT0XLoggingReturnVal_ != null) {
        // 106 is the tag for field 13. Nothing is ever written for field 12, because this class
        // has no member for it.
        output.WriteRawTag(106);
        output.WriteMessage(StartT0XLoggingReturnVal);
      }
      if (stopT0XLoggingReturnVal_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(StopT0XLoggingReturnVal);
      }
      if (restartT0XLoggingReturnVal_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(RestartT0XLoggingReturnVal);
      }
      if (startRtxViaLBandReturnVal_ != null) {
        // Two-byte varint for tag 130 (field 16). Since 130 = 1 * 128 + 2, the first byte is 2 |
        // 0x80 = 130 and the second is 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(StartRtxViaLBandReturnVal);
      }
      if (setSatelliteTypeReturnVal_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SetSatelliteTypeReturnVal);
      }
      if (getPidReturnVal_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(GetPidReturnVal);
      }
      if (startRTKReturnVal_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(StartRTKReturnVal);
      }
      if (getServiceExpiryTimeReturnVal_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(GetServiceExpiryTimeReturnVal);
      }
      if (startGnssReturnVal_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(StartGnssReturnVal);
      }
      if (putPointInfoReturnVal_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(PutPointInfoReturnVal);
      }
      if (putAdditionalPointInfoReturnVal_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PutAdditionalPointInfoReturnVal);
      }
      if (putRcvrStaticModeReturnVal_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(PutRcvrStaticModeReturnVal);
      }
      if (putRcvrRovingModeReturnVal_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(PutRcvrRovingModeReturnVal);
      }
      if (putSurveyStationInfoReturnVal_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(PutSurveyStationInfoReturnVal);
      }
      if (forceRovingReturnVal_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(ForceRovingReturnVal);
      }
      if (startObservationReturnVal_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(StartObservationReturnVal);
      }
      if (stopObservationReturnVal_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(StopObservationReturnVal);
      }
      if (getDefaultAdvancedConfigParameterReturnVal_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(GetDefaultAdvancedConfigParameterReturnVal);
      }
      if (listFilesReturnVal_ != null) {
        // Tag 250 (field 31) is written as 250, 1. These two bytes are the last tag with a second
        // byte of 1.
        output.WriteRawTag(250, 1);
        output.WriteMessage(ListFilesReturnVal);
      }
      if (openFileReturnVal_ != null) {
        // Tag 258 (field 32) is written as 130, 2. Since 258 = 2 * 128 + 2, the second byte rises
        // to 2 from here to field 39.
        output.WriteRawTag(130, 2);
        output.WriteMessage(OpenFileReturnVal);
      }
      if (getFileLengthReturnVal_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(GetFileLengthReturnVal);
      }
      if (readFileReturnVal_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ReadFileReturnVal);
      }
      if (closeFileReturnVal_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(CloseFileReturnVal);
      }
      if (deleteFileReturnVal_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(DeleteFileReturnVal);
      }
      if (getCreatedTimeReturnVal_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(GetCreatedTimeReturnVal);
      }
      if (startGgkxLoggingReturnVal_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(StartGgkxLoggingReturnVal);
      }
      if (getVRSReferenceFrameReturnVal_ != null) {
        // Tag 314 (field 39): 314 = 2 * 128 + 58, giving 58 | 0x80 = 186 and then 2.
        output.WriteRawTag(186, 2);
        output.WriteMessage(GetVRSReferenceFrameReturnVal);
      }
      // Unknown fields are written last, after all known fields. Their content is preserved, but
      // not their original position relative to the known fields in the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Counts exactly the bytes WriteTo will produce. For each present field, it adds the tag
    /// length plus ComputeMessageSize, which covers the length prefix and the sub-message body.
    /// Example: if only GetPidReturnVal (field 18) is set and its body is 3 bytes, the size is 2
    /// (tag) + 1 (length prefix) + 3 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Starts at 0, so a message with nothing set serializes to zero bytes.
      int size = 0;
      if (startRtxViaIpReturnVal_ != null) {
        // Fields 2 through 15 use 1 tag byte, since all their tags are below 128. For example, an
        // empty sub-message here adds 1 + 1 = 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartRtxViaIpReturnVal);
      }
      if (setPositionRateReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetPositionRateReturnVal);
      }
      if (supportsSBASReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsSBASReturnVal);
      }
      if (supportsRtxViaLBandReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxViaLBandReturnVal);
      }
      if (supportsRtxViaIpReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxViaIpReturnVal);
      }
      if (supportsRtxQuickStartReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsRtxQuickStartReturnVal);
      }
      if (supportsNtripReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsNtripReturnVal);
      }
      if (supportsDataLoggingReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportsDataLoggingReturnVal);
      }
      if (getMinElevationReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetMinElevationReturnVal);
      }
      if (getDopMaskReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetDopMaskReturnVal);
      }
      if (startT0XLoggingReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartT0XLoggingReturnVal);
      }
      if (stopT0XLoggingReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StopT0XLoggingReturnVal);
      }
      if (restartT0XLoggingReturnVal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RestartT0XLoggingReturnVal);
      }
      if (startRtxViaLBandReturnVal_ != null) {
        // From field 16 on, each tag takes 2 bytes, matching the two-byte WriteRawTag calls in
        // WriteTo. These constants must stay in step with WriteTo, or the length prefixes written
        // for this message would be wrong.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartRtxViaLBandReturnVal);
      }
      if (setSatelliteTypeReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSatelliteTypeReturnVal);
      }
      if (getPidReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetPidReturnVal);
      }
      if (startRTKReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartRTKReturnVal);
      }
      if (getServiceExpiryTimeReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetServiceExpiryTimeReturnVal);
      }
      if (startGnssReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartGnssReturnVal);
      }
      if (putPointInfoReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutPointInfoReturnVal);
      }
      if (putAdditionalPointInfoReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutAdditionalPointInfoReturnVal);
      }
      if (putRcvrStaticModeReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutRcvrStaticModeReturnVal);
      }
      if (putRcvrRovingModeReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutRcvrRovingModeReturnVal);
      }
      if (putSurveyStationInfoReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PutSurveyStationInfoReturnVal);
      }
      if (forceRovingReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ForceRovingReturnVal);
      }
      if (startObservationReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartObservationReturnVal);
      }
      if (stopObservationReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StopObservationReturnVal);
      }
      if (getDefaultAdvancedConfigParameterReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetDefaultAdvancedConfigParameterReturnVal);
      }
      if (listFilesReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ListFilesReturnVal);
      }
      if (openFileReturnVal_ != null) {
        // Field 32 still takes 2 tag bytes. Tags up to 16383 fit in two varint bytes, so every
        // field through 39 (tag 314) uses 2.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpenFileReturnVal);
      }
      if (getFileLengthReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetFileLengthReturnVal);
      }
      if (readFileReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReadFileReturnVal);
      }
      if (closeFileReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CloseFileReturnVal);
      }
      if (deleteFileReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeleteFileReturnVal);
      }
      if (getCreatedTimeReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetCreatedTimeReturnVal);
      }
      if (startGgkxLoggingReturnVal_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartGgkxLoggingReturnVal);
      }
      if (getVRSReferenceFrameReturnVal_ != null) {
        // Field 39, the last known field, also adds 2 tag bytes plus its length prefix and body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GetVRSReferenceFrameReturnVal);
      }
      if (_unknownFields != null) {
        // Adds the bytes of any retained unknown fields, which WriteTo writes at the end.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Combines another message into this one. For each field set in other, this message's
    /// sub-message is created empty if absent and then merged recursively. Values already present
    /// here are therefore merged with, not replaced by, those from other. Fields absent in other
    /// leave this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServiceMethodReturnVal other) {
      // Merging null does nothing and raises no error.
      if (other == null) {
        return;
      }
      if (other.startRtxViaIpReturnVal_ != null) {
        // A fresh instance is created before merging, so this message never holds other's
        // sub-message reference itself. Setting a field in other later does not change this
        // message.
        if (startRtxViaIpReturnVal_ == null) {
          StartRtxViaIpReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal();
        }
        // Merges through the property; after the step above, it is never null here.
        StartRtxViaIpReturnVal.MergeFrom(other.StartRtxViaIpReturnVal);
      }
      if (other.setPositionRateReturnVal_ != null) {
        if (setPositionRateReturnVal_ == null) {
          SetPositionRateReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal();
        }
        SetPositionRateReturnVal.MergeFrom(other.SetPositionRateReturnVal);
      }
      if (other.supportsSBASReturnVal_ != null) {
        if (supportsSBASReturnVal_ == null) {
          SupportsSBASReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal();
        }
        SupportsSBASReturnVal.MergeFrom(other.SupportsSBASReturnVal);
      }
      if (other.supportsRtxViaLBandReturnVal_ != null) {
        if (supportsRtxViaLBandReturnVal_ == null) {
          SupportsRtxViaLBandReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal();
        }
        SupportsRtxViaLBandReturnVal.MergeFrom(other.SupportsRtxViaLBandReturnVal);
      }
      if (other.supportsRtxViaIpReturnVal_ != null) {
        if (supportsRtxViaIpReturnVal_ == null) {
          SupportsRtxViaIpReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal();
        }
        SupportsRtxViaIpReturnVal.MergeFrom(other.SupportsRtxViaIpReturnVal);
      }
      if (other.supportsRtxQuickStartReturnVal_ != null) {
        if (supportsRtxQuickStartReturnVal_ == null) {
          SupportsRtxQuickStartReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal();
        }
        SupportsRtxQuickStartReturnVal.MergeFrom(other.SupportsRtxQuickStartReturnVal);
      }
      if (other.supportsNtripReturnVal_ != null) {
        if (supportsNtripReturnVal_ == null) {
          SupportsNtripReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal();
        }
        SupportsNtripReturnVal.MergeFrom(other.SupportsNtripReturnVal);
      }
      if (other.supportsDataLoggingReturnVal_ != null) {
        if (supportsDataLoggingReturnVal_ == null) {
          SupportsDataLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal();
        }
        SupportsDataLoggingReturnVal.MergeFrom(other.SupportsDataLoggingReturnVal);
      }
      if (other.getMinElevationReturnVal_ != null) {
        if (getMinElevationReturnVal_ == null) {
          GetMinElevationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal();
        }
        GetMinElevationReturnVal.MergeFrom(other.GetMinElevationReturnVal);
      }
      if (other.getDopMaskReturnVal_ != null) {
        if (getDopMaskReturnVal_ == null) {
          GetDopMaskReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal();
        }
        GetDopMaskReturnVal.MergeFrom(other.GetDopMaskReturnVal);
      }
      if (other.startT0XLoggingReturnVal_ != null) {
        if (startT0XLoggingReturnVal_ == null) {
          StartT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal();
        }
        StartT0XLoggingReturnVal.MergeFrom(other.StartT0XLoggingReturnVal);
      }
      if (other.stopT0XLoggingReturnVal_ != null) {
        if (stopT0XLoggingReturnVal_ == null) {
          StopT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal();
        }
        StopT0XLoggingReturnVal.MergeFrom(other.StopT0XLoggingReturnVal);
      }
      if (other.restartT0XLoggingReturnVal_ != null) {
        if (restartT0XLoggingReturnVal_ == null) {
          RestartT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal();
        }
        RestartT0XLoggingReturnVal.MergeFrom(other.RestartT0XLoggingReturnVal);
      }
      if (other.startRtxViaLBandReturnVal_ != null) {
        if (startRtxViaLBandReturnVal_ == null) {
          StartRtxViaLBandReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal();
        }
        StartRtxViaLBandReturnVal.MergeFrom(other.StartRtxViaLBandReturnVal);
      }
      if (other.setSatelliteTypeReturnVal_ != null) {
        if (setSatelliteTypeReturnVal_ == null) {
          SetSatelliteTypeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal();
        }
        SetSatelliteTypeReturnVal.MergeFrom(other.SetSatelliteTypeReturnVal);
      }
      if (other.getPidReturnVal_ != null) {
        if (getPidReturnVal_ == null) {
          GetPidReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal();
        }
        GetPidReturnVal.MergeFrom(other.GetPidReturnVal);
      }
      if (other.startRTKReturnVal_ != null) {
        if (startRTKReturnVal_ == null) {
          StartRTKReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal();
        }
        StartRTKReturnVal.MergeFrom(other.StartRTKReturnVal);
      }
      if (other.getServiceExpiryTimeReturnVal_ != null) {
        if (getServiceExpiryTimeReturnVal_ == null) {
          GetServiceExpiryTimeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal();
        }
        GetServiceExpiryTimeReturnVal.MergeFrom(other.GetServiceExpiryTimeReturnVal);
      }
      if (other.startGnssReturnVal_ != null) {
        if (startGnssReturnVal_ == null) {
          StartGnssReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal();
        }
        StartGnssReturnVal.MergeFrom(other.StartGnssReturnVal);
      }
      if (other.putPointInfoReturnVal_ != null) {
        if (putPointInfoReturnVal_ == null) {
          PutPointInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal();
        }
        PutPointInfoReturnVal.MergeFrom(other.PutPointInfoReturnVal);
      }
      if (other.putAdditionalPointInfoReturnVal_ != null) {
        if (putAdditionalPointInfoReturnVal_ == null) {
          PutAdditionalPointInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal();
        }
        PutAdditionalPointInfoReturnVal.MergeFrom(other.PutAdditionalPointInfoReturnVal);
      }
      if (other.putRcvrStaticModeReturnVal_ != null) {
        if (putRcvrStaticModeReturnVal_ == null) {
          PutRcvrStaticModeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal();
        }
        PutRcvrStaticModeReturnVal.MergeFrom(other.PutRcvrStaticModeReturnVal);
      }
      if (other.putRcvrRovingModeReturnVal_ != null) {
        if (putRcvrRovingModeReturnVal_ == null) {
          PutRcvrRovingModeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal();
        }
        PutRcvrRovingModeReturnVal.MergeFrom(other.PutRcvrRovingModeReturnVal);
      }
      if (other.putSurveyStationInfoReturnVal_ != null) {
        if (putSurveyStationInfoReturnVal_ == null) {
          PutSurveyStationInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal();
        }
        PutSurveyStationInfoReturnVal.MergeFrom(other.PutSurveyStationInfoReturnVal);
      }
      if (other.forceRovingReturnVal_ != null) {
        if (forceRovingReturnVal_ == null) {
          ForceRovingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal();
        }
        ForceRovingReturnVal.MergeFrom(other.ForceRovingReturnVal);
      }
      if (other.startObservationReturnVal_ != null) {
        if (startObservationReturnVal_ == null) {
          StartObservationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal();
        }
        StartObservationReturnVal.MergeFrom(other.StartObservationReturnVal);
      }
      if (other.stopObservationReturnVal_ != null) {
        if (stopObservationReturnVal_ == null) {
          StopObservationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal();
        }
        StopObservationReturnVal.MergeFrom(other.StopObservationReturnVal);
      }
      if (other.getDefaultAdvancedConfigParameterReturnVal_ != null) {
        if (getDefaultAdvancedConfigParameterReturnVal_ == null) {
          GetDefaultAdvancedConfigParameterReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal();
        }
        GetDefaultAdvancedConfigParameterReturnVal.MergeFrom(other.GetDefaultAdvancedConfigParameterReturnVal);
      }
      if (other.listFilesReturnVal_ != null) {
        if (listFilesReturnVal_ == null) {
          ListFilesReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal();
        }
        ListFilesReturnVal.MergeFrom(other.ListFilesReturnVal);
      }
      if (other.openFileReturnVal_ != null) {
        if (openFileReturnVal_ == null) {
          OpenFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal();
        }
        OpenFileReturnVal.MergeFrom(other.OpenFileReturnVal);
      }
      if (other.getFileLengthReturnVal_ != null) {
        if (getFileLengthReturnVal_ == null) {
          GetFileLengthReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal();
        }
        GetFileLengthReturnVal.MergeFrom(other.GetFileLengthReturnVal);
      }
      if (other.readFileReturnVal_ != null) {
        if (readFileReturnVal_ == null) {
          ReadFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal();
        }
        ReadFileReturnVal.MergeFrom(other.ReadFileReturnVal);
      }
      if (other.closeFileReturnVal_ != null) {
        if (closeFileReturnVal_ == null) {
          CloseFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal();
        }
        CloseFileReturnVal.MergeFrom(other.CloseFileReturnVal);
      }
      if (other.deleteFileReturnVal_ != null) {
        if (deleteFileReturnVal_ == null) {
          DeleteFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal();
        }
        DeleteFileReturnVal.MergeFrom(other.DeleteFileReturnVal);
      }
      if (other.getCreatedTimeReturnVal_ != null) {
        if (getCreatedTimeReturnVal_ == null) {
          GetCreatedTimeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal();
        }
        GetCreatedTimeReturnVal.MergeFrom(other.GetCreatedTimeReturnVal);
      }
      if (other.startGgkxLoggingReturnVal_ != null) {
        if (startGgkxLoggingReturnVal_ == null) {
          StartGgkxLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal();
        }
        StartGgkxLoggingReturnVal.MergeFrom(other.StartGgkxLoggingReturnVal);
      }
      if (other.getVRSReferenceFrameReturnVal_ != null) {
        if (getVRSReferenceFrameReturnVal_ == null) {
          GetVRSReferenceFrameReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal();
        }
        GetVRSReferenceFrameReturnVal.MergeFrom(other.GetVRSReferenceFrameReturnVal);
      }
      // Unknown fields from other are merged into this message's set. The set is created if it was
      // null and other has some.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length-limited nested message. Each recognized tag reads one embedded message into the
    /// matching field. A field that appears more than once is merged into the same instance rather
    /// than replaced, following the protobuf rule for embedded messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass consumes one tag and then exactly one field value, either in a case below or
      // through the default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag without a case is stored in _unknownFields instead of being dropped. This
          // covers field 1, field 12, numbers above 39, and a known number sent with a wire type
          // other than length-delimited, such as field 2 as a varint (tag 16). The default label's
          // position before the cases does not affect matching.
          default:
            // MergeFieldFrom reads the value for the tag just returned by ReadTag, so the stream
            // stays aligned for the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 18 is field 2 with wire type 2. Matching the full tag rather than only the field
          // number is what sends a wrong wire type to the default case.
          case 18: {
            // The target is created only if absent, so a second occurrence of tag 18 merges into
            // the instance created by the first.
            if (startRtxViaIpReturnVal_ == null) {
              StartRtxViaIpReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal();
            }
            // ReadMessage reads the length prefix and limits reading to that many bytes while it
            // fills the sub-message.
            input.ReadMessage(StartRtxViaIpReturnVal);
            break;
          }
          // Tag 26 is field 3, read the same way as field 2.
          case 26: {
            if (setPositionRateReturnVal_ == null) {
              SetPositionRateReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal();
            }
            input.ReadMessage(SetPositionRateReturnVal);
            break;
          }
          case 34: {
            if (supportsSBASReturnVal_ == null) {
              SupportsSBASReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal();
            }
            input.ReadMessage(SupportsSBASReturnVal);
            break;
          }
          case 42: {
            if (supportsRtxViaLBandReturnVal_ == null) {
              SupportsRtxViaLBandReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal();
            }
            input.ReadMessage(SupportsRtxViaLBandReturnVal);
            break;
          }
          case 50: {
            if (supportsRtxViaIpReturnVal_ == null) {
              SupportsRtxViaIpReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal();
            }
            input.ReadMessage(SupportsRtxViaIpReturnVal);
            break;
          }
          case 58: {
            if (supportsRtxQuickStartReturnVal_ == null) {
              SupportsRtxQuickStartReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal();
            }
            input.ReadMessage(SupportsRtxQuickStartReturnVal);
            break;
          }
          case 66: {
            if (supportsNtripReturnVal_ == null) {
              SupportsNtripReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal();
            }
            input.ReadMessage(SupportsNtripReturnVal);
            break;
          }
          case 74: {
            if (supportsDataLoggingReturnVal_ == null) {
              SupportsDataLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal();
            }
            input.ReadMessage(SupportsDataLoggingReturnVal);
            break;
          }
          case 82: {
            if (getMinElevationReturnVal_ == null) {
              GetMinElevationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal();
            }
            input.ReadMessage(GetMinElevationReturnVal);
            break;
          }
          // Tag 90 is field 11, the last case decoded from a single byte.
          case 90: {
            if (getDopMaskReturnVal_ == null) {
              GetDopMaskReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal();
            }
            input.ReadMessage(GetDopMaskReturnVal);
            break;
          }
          // Tag 106 is field 13. A tag of 98 (field 12) has no case and goes to the default.
          case 106: {
            if (startT0XLoggingReturnVal_ == null) {
              StartT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal();
            }
            input.ReadMessage(StartT0XLoggingReturnVal);
            break;
          }
          case 114: {
            if (stopT0XLoggingReturnVal_ == null) {
              StopT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal();
            }
            input.ReadMessage(StopT0XLoggingReturnVal);
            break;
          }
          // Tag 122 is field 15, the highest single-byte tag in this message.
          case 122: {
            if (restartT0XLoggingReturnVal_ == null) {
              RestartT0XLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal();
            }
            input.ReadMessage(RestartT0XLoggingReturnVal);
            break;
          }
          // 130 is the whole tag value, decoded from the two bytes 130, 1 that WriteTo emits; it
          // is not just the first byte. ReadTag returns the decoded varint.
          case 130: {
            if (startRtxViaLBandReturnVal_ == null) {
              StartRtxViaLBandReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal();
            }
            input.ReadMessage(StartRtxViaLBandReturnVal);
            break;
          }
          case 138: {
            if (setSatelliteTypeReturnVal_ == null) {
              SetSatelliteTypeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal();
            }
            input.ReadMessage(SetSatelliteTypeReturnVal);
            break;
          }
          case 146: {
            if (getPidReturnVal_ == null) {
              GetPidReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal();
            }
            input.ReadMessage(GetPidReturnVal);
            break;
          }
          case 154: {
            if (startRTKReturnVal_ == null) {
              StartRTKReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal();
            }
            input.ReadMessage(StartRTKReturnVal);
            break;
          }
          case 162: {
            if (getServiceExpiryTimeReturnVal_ == null) {
              GetServiceExpiryTimeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal();
            }
            input.ReadMessage(GetServiceExpiryTimeReturnVal);
            break;
          }
          case 170: {
            if (startGnssReturnVal_ == null) {
              StartGnssReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal();
            }
            input.ReadMessage(StartGnssReturnVal);
            break;
          }
          case 178: {
            if (putPointInfoReturnVal_ == null) {
              PutPointInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal();
            }
            input.ReadMessage(PutPointInfoReturnVal);
            break;
          }
          case 186: {
            if (putAdditionalPointInfoReturnVal_ == null) {
              PutAdditionalPointInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal();
            }
            input.ReadMessage(PutAdditionalPointInfoReturnVal);
            break;
          }
          case 194: {
            if (putRcvrStaticModeReturnVal_ == null) {
              PutRcvrStaticModeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal();
            }
            input.ReadMessage(PutRcvrStaticModeReturnVal);
            break;
          }
          case 202: {
            if (putRcvrRovingModeReturnVal_ == null) {
              PutRcvrRovingModeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal();
            }
            input.ReadMessage(PutRcvrRovingModeReturnVal);
            break;
          }
          case 210: {
            if (putSurveyStationInfoReturnVal_ == null) {
              PutSurveyStationInfoReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal();
            }
            input.ReadMessage(PutSurveyStationInfoReturnVal);
            break;
          }
          case 218: {
            if (forceRovingReturnVal_ == null) {
              ForceRovingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal();
            }
            input.ReadMessage(ForceRovingReturnVal);
            break;
          }
          case 226: {
            if (startObservationReturnVal_ == null) {
              StartObservationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal();
            }
            input.ReadMessage(StartObservationReturnVal);
            break;
          }
          case 234: {
            if (stopObservationReturnVal_ == null) {
              StopObservationReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal();
            }
            input.ReadMessage(StopObservationReturnVal);
            break;
          }
          // Tag 242 is field 30, decoded from the bytes 242, 1.
          case 242: {
            if (getDefaultAdvancedConfigParameterReturnVal_ == null) {
              GetDefaultAdvancedConfigParameterReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal();
            }
            input.ReadMessage(GetDefaultAdvancedConfigParameterReturnVal);
            break;
          }
          // Tag 250 is field 31, decoded from the bytes 250, 1.
          case 250: {
            if (listFilesReturnVal_ == null) {
              ListFilesReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal();
            }
            input.ReadMessage(ListFilesReturnVal);
            break;
          }
          // 258 is the decoded tag for field 32, which is written as the bytes 130, 2.
          case 258: {
            if (openFileReturnVal_ == null) {
              OpenFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal();
            }
            input.ReadMessage(OpenFileReturnVal);
            break;
          }
          case 266: {
            if (getFileLengthReturnVal_ == null) {
              GetFileLengthReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal();
            }
            input.ReadMessage(GetFileLengthReturnVal);
            break;
          }
          case 274: {
            if (readFileReturnVal_ == null) {
              ReadFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal();
            }
            input.ReadMessage(ReadFileReturnVal);
            break;
          }
          case 282: {
            if (closeFileReturnVal_ == null) {
              CloseFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal();
            }
            input.ReadMessage(CloseFileReturnVal);
            break;
          }
          case 290: {
            if (deleteFileReturnVal_ == null) {
              DeleteFileReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal();
            }
            input.ReadMessage(DeleteFileReturnVal);
            break;
          }
          case 298: {
            if (getCreatedTimeReturnVal_ == null) {
              GetCreatedTimeReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal();
            }
            input.ReadMessage(GetCreatedTimeReturnVal);
            break;
          }
          // Tag 306 is field 38, decoded from the bytes 178, 2.
          case 306: {
            if (startGgkxLoggingReturnVal_ == null) {
              StartGgkxLoggingReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal();
            }
            input.ReadMessage(StartGgkxLoggingReturnVal);
            break;
          }
          // 314 is field 39, the highest number handled. The bytes 186, 2 written by WriteTo
          // decode back to this value. Anything larger falls to the default case.
          case 314: {
            if (getVRSReferenceFrameReturnVal_ == null) {
              GetVRSReferenceFrameReturnVal = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal();
            }
            input.ReadMessage(GetVRSReferenceFrameReturnVal);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
