/*
 * Holds seventeen configuration fields (three nested option messages, one string, one integer and
 * twelve flags) and moves them to and from the protocol buffer wire format through
 * Google.Protobuf. Parser builds an empty instance via ParserFactory and fills it with
 * MergeFrom(CodedInputStream), which dispatches on each wire tag. WriteTo emits the same tags in
 * field-number order, and CalculateSize must predict exactly the bytes WriteTo produces. Scalars
 * equal to their default (false, 0, empty string) and null sub-messages count as absent: they are
 * skipped on write, in sizing, in hashing and in merging. Tags the reader does not recognize are
 * kept in _unknownFields and carried through writing, comparing, hashing and merging alongside the
 * known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{

	public sealed partial class AdvancedConfigurationParameter : pb::IMessage<AdvancedConfigurationParameter> {
	  /// <summary>
	  /// Shared parser: it calls ParserFactory.Create to get a fresh empty message and then reads
	  /// wire data into it, so each parse starts from an empty message.
	  /// </summary>
	  private static readonly pb::MessageParser<AdvancedConfigurationParameter> _parser = new pb::MessageParser<AdvancedConfigurationParameter>(ParserFactory.Instance.Create);
	  /// <summary>
	  /// Holds fields read from the wire whose tags match none of the cases in
	  /// MergeFrom(CodedInputStream). It stays null until the first such field is read, and
	  /// WriteTo, CalculateSize and GetHashCode check for null before using it.
	  /// </summary>
	  private pb::UnknownFieldSet _unknownFields;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<AdvancedConfigurationParameter> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Looks up this message's descriptor by position in the file-level reflection descriptor.
		// The index 7 must match this message's place in that list, or reflection-based code such
		// as ToString will describe the wrong type.
		get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[7]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		// Explicit interface member, so callers holding only an IMessage get the same static
		// descriptor.
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public AdvancedConfigurationParameter() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public AdvancedConfigurationParameter(AdvancedConfigurationParameter other) : this() {
		logcatOptions_ = other.logcatOptions_ != null ? other.logcatOptions_.Clone() : null;
		lbandLogOptions_ = other.lbandLogOptions_ != null ? other.lbandLogOptions_.Clone() : null;
		channelOptions_ = other.channelOptions_ != null ? other.channelOptions_.Clone() : null;
		disableInternetCheck_ = other.disableInternetCheck_;
		disablePosSelector_ = other.disablePosSelector_;
		cataystLogDirectory_ = other.cataystLogDirectory_;
		antennaId_ = other.antennaId_;
		enableNotificationDetails_ = other.enableNotificationDetails_;
		disableL2_ = other.disableL2_;
		everestModeDisabled_ = other.everestModeDisabled_;
		enableCpuinfoLogging_ = other.enableCpuinfoLogging_;
		disableLoadSheddingGalileo_ = other.disableLoadSheddingGalileo_;
		disableLoadSheddingL2C_ = other.disableLoadSheddingL2C_;
		disableLoadSheddingNoise_ = other.disableLoadSheddingNoise_;
		disableLoadSheddingGLONASS_ = other.disableLoadSheddingGLONASS_;
		disableLoadSheddingBeidou_ = other.disableLoadSheddingBeidou_;
		disableLoadSheddingQzss_ = other.disableLoadSheddingQzss_;
		// Unknown fields are copied too, so a copy re-serializes the bytes the reader did not
		// recognize.
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public AdvancedConfigurationParameter Clone() {
		// Delegates to the copy constructor, so Clone has the same deep-copy behaviour.
		return new AdvancedConfigurationParameter(this);
	  }

	  /// <summary>Field number for the "LogcatOptions" field.</summary>
	  public const int LogcatOptionsFieldNumber = 1;
	  /// <summary>
	  /// A null reference means the field is absent. The setter accepts null, and WriteTo then
	  /// leaves field 1 out of the output.
	  /// </summary>
	  private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LogcatOptions logcatOptions_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LogcatOptions LogcatOptions {
		get { return logcatOptions_; }
		set {
		  logcatOptions_ = value;
		}
	  }

	  /// <summary>Field number for the "LbandLogOptions" field.</summary>
	  public const int LbandLogOptionsFieldNumber = 2;
	  private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandLogOptions lbandLogOptions_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandLogOptions LbandLogOptions {
		get { return lbandLogOptions_; }
		set {
		  lbandLogOptions_ = value;
		}
	  }

	  /// <summary>Field number for the "ChannelOptions" field.</summary>
	  public const int ChannelOptionsFieldNumber = 3;
	  private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ChannelOptions channelOptions_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ChannelOptions ChannelOptions {
		get { return channelOptions_; }
		set {
		  channelOptions_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableInternetCheck" field.</summary>
	  public const int DisableInternetCheckFieldNumber = 4;
	  private bool disableInternetCheck_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool DisableInternetCheck {
		get { return disableInternetCheck_; }
		set {
		  disableInternetCheck_ = value;
		}
	  }

	  /// <summary>Field number for the "DisablePosSelector" field.</summary>
	  public const int DisablePosSelectorFieldNumber = 5;
	  private bool disablePosSelector_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool DisablePosSelector {
		get { return disablePosSelector_; }
		set {
		  disablePosSelector_ = value;
		}
	  }

	  /// <summary>Field number for the "CataystLogDirectory" field.</summary>
	  public const int CataystLogDirectoryFieldNumber = 6;
	  /// <summary>
	  /// Starts as an empty string rather than null, so the Length checks in WriteTo,
	  /// CalculateSize, GetHashCode and MergeFrom can read it without a null test.
	  /// </summary>
	  private string cataystLogDirectory_ = "";
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ObsoleteAttribute()]
	  public string CataystLogDirectory {
		get { return cataystLogDirectory_; }
		set {
		  // Rejects null through ProtoPreconditions.CheckNotNull, which keeps the non-null rule
		  // that those Length checks rely on; assign an empty string to clear the field.
		  cataystLogDirectory_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	  }

	  /// <summary>Field number for the "AntennaId" field.</summary>
	  public const int AntennaIdFieldNumber = 7;
	  /// <summary>
	  /// Serialized as a varint by WriteInt32. A value of 0 counts as unset and is never written; 5
	  /// costs one byte after the tag, while a negative value costs ten.
	  /// </summary>
	  private int antennaId_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int AntennaId {
		get { return antennaId_; }
		set {
		  antennaId_ = value;
		}
	  }

	  /// <summary>Field number for the "EnableNotificationDetails" field.</summary>
	  public const int EnableNotificationDetailsFieldNumber = 8;
	  private bool enableNotificationDetails_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool EnableNotificationDetails {
		get { return enableNotificationDetails_; }
		set {
		  enableNotificationDetails_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableL2" field.</summary>
	  public const int DisableL2FieldNumber = 9;
	  private bool disableL2_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool DisableL2 {
		get { return disableL2_; }
		set {
		  disableL2_ = value;
		}
	  }

	  /// <summary>Field number for the "EverestModeDisabled" field.</summary>
	  public const int EverestModeDisabledFieldNumber = 10;
	  private bool everestModeDisabled_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool EverestModeDisabled {
		get { return everestModeDisabled_; }
		set {
		  everestModeDisabled_ = value;
		}
	  }

	  /// <summary>Field number for the "EnableCpuinfoLogging" field.</summary>
	  public const int EnableCpuinfoLoggingFieldNumber = 11;
	  private bool enableCpuinfoLogging_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool EnableCpuinfoLogging {
		get { return enableCpuinfoLogging_; }
		set {
		  enableCpuinfoLogging_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingGalileo" field.</summary>
	  public const int DisableLoadSheddingGalileoFieldNumber = 12;
	  private bool disableLoadSheddingGalileo_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ObsoleteAttribute()]
	  public bool DisableLoadSheddingGalileo {
		get { return disableLoadSheddingGalileo_; }
		set {
		  disableLoadSheddingGalileo_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingL2C" field.</summary>
	  public const int DisableLoadSheddingL2CFieldNumber = 13;
	  private bool disableLoadSheddingL2C_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ObsoleteAttribute()]
	  public bool DisableLoadSheddingL2C {
		get { return disableLoadSheddingL2C_; }
		set {
		  disableLoadSheddingL2C_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingNoise" field.</summary>
	  public const int DisableLoadSheddingNoiseFieldNumber = 14;
	  private bool disableLoadSheddingNoise_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ObsoleteAttribute()]
	  public bool DisableLoadSheddingNoise {
		get { return disableLoadSheddingNoise_; }
		set {
		  disableLoadSheddingNoise_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingGLONASS" field.</summary>
	  public const int DisableLoadSheddingGLONASSFieldNumber = 15;
	  private bool disableLoadSheddingGLONASS_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  [global::System.ObsoleteAttribute()]
	  public bool DisableLoadSheddingGLONASS {
		get { return disableLoadSheddingGLONASS_; }
		set {
		  disableLoadSheddingGLONASS_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingBeidou" field.</summary>
	  public const int DisableLoadSheddingBeidouFieldNumber = 16;
	  private bool disableLoadSheddingBeidou_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool DisableLoadSheddingBeidou {
		get { return disableLoadSheddingBeidou_; }
		set {
		  disableLoadSheddingBeidou_ = value;
		}
	  }

	  /// <summary>Field number for the "DisableLoadSheddingQzss" field.</summary>
	  public const int DisableLoadSheddingQzssFieldNumber = 17;
	  private bool disableLoadSheddingQzss_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool DisableLoadSheddingQzss {
		get { return disableLoadSheddingQzss_; }
		set {
		  disableLoadSheddingQzss_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		// Routes untyped comparisons to the typed overload; an argument of any other type becomes
		// null there and compares unequal.
		return Equals(other as AdvancedConfigurationParameter);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(AdvancedConfigurationParameter other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		// Sub-messages compare by value through their own Equals. Two nulls are equal, but null
		// against an empty sub-message is not, so presence itself counts.
		if (!object.Equals(LogcatOptions, other.LogcatOptions)) return false;
		if (!object.Equals(LbandLogOptions, other.LbandLogOptions)) return false;
		if (!object.Equals(ChannelOptions, other.ChannelOptions)) return false;
		if (DisableInternetCheck != other.DisableInternetCheck) return false;
		if (DisablePosSelector != other.DisablePosSelector) return false;
		// In C#, != on strings compares their contents, not their references.
		if (CataystLogDirectory != other.CataystLogDirectory) return false;
		if (AntennaId != other.AntennaId) return false;
		if (EnableNotificationDetails != other.EnableNotificationDetails) return false;
		if (DisableL2 != other.DisableL2) return false;
		if (EverestModeDisabled != other.EverestModeDisabled) return false;
		if (EnableCpuinfoLogging != other.EnableCpuinfoLogging) return false;
		if (DisableLoadSheddingGalileo != other.DisableLoadSheddingGalileo) return false;
		if (DisableLoadSheddingL2C != other.DisableLoadSheddingL2C) return false;
		if (DisableLoadSheddingNoise != other.DisableLoadSheddingNoise) return false;
		if (DisableLoadSheddingGLONASS != other.DisableLoadSheddingGLONASS) return false;
		if (DisableLoadSheddingBeidou != other.DisableLoadSheddingBeidou) return false;
		if (DisableLoadSheddingQzss != other.DisableLoadSheddingQzss) return false;
		// Unknown fields take part as well, so two messages that differ only in unrecognized wire
		// data are unequal.
		return Equals(_unknownFields, other._unknownFields);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// Combines the hashes of all non-default fields by XOR, starting from 1. For example, if
		// only DisableInternetCheck is true, the hash is 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
		int hash = 1;
		if (logcatOptions_ != null) hash ^= LogcatOptions.GetHashCode();
		if (lbandLogOptions_ != null) hash ^= LbandLogOptions.GetHashCode();
		if (channelOptions_ != null) hash ^= ChannelOptions.GetHashCode();
		if (DisableInternetCheck != false) hash ^= DisableInternetCheck.GetHashCode();
		if (DisablePosSelector != false) hash ^= DisablePosSelector.GetHashCode();
		if (CataystLogDirectory.Length != 0) hash ^= CataystLogDirectory.GetHashCode();
		if (AntennaId != 0) hash ^= AntennaId.GetHashCode();
		if (EnableNotificationDetails != false) hash ^= EnableNotificationDetails.GetHashCode();
		if (DisableL2 != false) hash ^= DisableL2.GetHashCode();
		if (EverestModeDisabled != false) hash ^= EverestModeDisabled.GetHashCode();
		if (EnableCpuinfoLogging != false) hash ^= EnableCpuinfoLogging.GetHashCode();
		if (DisableLoadSheddingGalileo != false) hash ^= DisableLoadSheddingGalileo.GetHashCode();
		if (DisableLoadSheddingL2C != false) hash ^= DisableLoadSheddingL2C.GetHashCode();
		if (DisableLoadSheddingNoise != false) hash ^= DisableLoadSheddingNoise.GetHashCode();
		if (DisableLoadSheddingGLONASS != false) hash ^= DisableLoadSheddingGLONASS.GetHashCode();
		if (DisableLoadSheddingBeidou != false) hash ^= DisableLoadSheddingBeidou.GetHashCode();
		if (DisableLoadSheddingQzss != false) hash ^= DisableLoadSheddingQzss.GetHashCode();
		// Unknown fields are hashed only when present, matching their part in Equals.
		if (_unknownFields != null) {
		  hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		// Renders the message as JSON text through JsonFormatter, for use in logs and the
		// debugger.
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		// Fields are written in ascending field-number order, each as a tag followed by its value.
		// The tag is field number × 8 + wire type, so LogcatOptions (field 1, length-delimited
		// type 2) writes 10.
		if (logcatOptions_ != null) {
		  output.WriteRawTag(10);
		  // WriteMessage prefixes the sub-message with its byte length, which lets the reader's
		  // ReadMessage stop at the right place.
		  output.WriteMessage(LogcatOptions);
		}
		if (lbandLogOptions_ != null) {
		  output.WriteRawTag(18);
		  output.WriteMessage(LbandLogOptions);
		}
		if (channelOptions_ != null) {
		  output.WriteRawTag(26);
		  output.WriteMessage(ChannelOptions);
		}
		if (DisableInternetCheck != false) {
		  // Field 4 as a varint (wire type 0) gives 4 × 8 + 0 = 32. The value goes out as the
		  // single byte 1, since false is never written.
		  output.WriteRawTag(32);
		  output.WriteBool(DisableInternetCheck);
		}
		if (DisablePosSelector != false) {
		  output.WriteRawTag(40);
		  output.WriteBool(DisablePosSelector);
		}
		if (CataystLogDirectory.Length != 0) {
		  // Field 6, length-delimited: 6 × 8 + 2 = 50. The string is written as a length prefix
		  // followed by its UTF-8 bytes.
		  output.WriteRawTag(50);
		  output.WriteString(CataystLogDirectory);
		}
		if (AntennaId != 0) {
		  output.WriteRawTag(56);
		  output.WriteInt32(AntennaId);
		}
		if (EnableNotificationDetails != false) {
		  output.WriteRawTag(64);
		  output.WriteBool(EnableNotificationDetails);
		}
		if (DisableL2 != false) {
		  output.WriteRawTag(72);
		  output.WriteBool(DisableL2);
		}
		if (EverestModeDisabled != false) {
		  output.WriteRawTag(80);
		  output.WriteBool(EverestModeDisabled);
		}
		if (EnableCpuinfoLogging != false) {
		  output.WriteRawTag(88);
		  output.WriteBool(EnableCpuinfoLogging);
		}
		if (DisableLoadSheddingGalileo != false) {
		  output.WriteRawTag(96);
		  output.WriteBool(DisableLoadSheddingGalileo);
		}
		if (DisableLoadSheddingL2C != false) {
		  output.WriteRawTag(104);
		  output.WriteBool(DisableLoadSheddingL2C);
		}
		if (DisableLoadSheddingNoise != false) {
		  output.WriteRawTag(112);
		  output.WriteBool(DisableLoadSheddingNoise);
		}
		if (DisableLoadSheddingGLONASS != false) {
		  output.WriteRawTag(120);
		  output.WriteBool(DisableLoadSheddingGLONASS);
		}
		if (DisableLoadSheddingBeidou != false) {
		  // The tag 16 × 8 = 128 no longer fits in seven bits, so its varint takes two bytes, 128
		  // then 1. Field 17's tag 136 is split the same way into 136, 1.
		  output.WriteRawTag(128, 1);
		  output.WriteBool(DisableLoadSheddingBeidou);
		}
		if (DisableLoadSheddingQzss != false) {
		  output.WriteRawTag(136, 1);
		  output.WriteBool(DisableLoadSheddingQzss);
		}
		// Unknown fields go last, after all known fields, so data this class cannot interpret is
		// passed on.
		if (_unknownFields != null) {
		  _unknownFields.WriteTo(output);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		// Must mirror WriteTo byte for byte, because length prefixes and buffer sizes are taken
		// from it; any new field needs matching branches in both methods.
		int size = 0;
		if (logcatOptions_ != null) {
		  // One byte for tag 10, plus ComputeMessageSize, which covers both the length prefix and
		  // the sub-message body.
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogcatOptions);
		}
		if (lbandLogOptions_ != null) {
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(LbandLogOptions);
		}
		if (channelOptions_ != null) {
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChannelOptions);
		}
		if (DisableInternetCheck != false) {
		  // One tag byte plus one byte for the encoded true.
		  size += 1 + 1;
		}
		if (DisablePosSelector != false) {
		  size += 1 + 1;
		}
		if (CataystLogDirectory.Length != 0) {
		  // ComputeStringSize counts the length varint plus the UTF-8 bytes. For example, a
		  // 10-character ASCII string costs 1 + 1 + 10 = 12 bytes with its tag.
		  size += 1 + pb::CodedOutputStream.ComputeStringSize(CataystLogDirectory);
		}
		if (AntennaId != 0) {
		  // ComputeInt32Size gives the varint length, from one byte for small positive values up
		  // to ten for negative ones.
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(AntennaId);
		}
		if (EnableNotificationDetails != false) {
		  size += 1 + 1;
		}
		if (DisableL2 != false) {
		  size += 1 + 1;
		}
		if (EverestModeDisabled != false) {
		  size += 1 + 1;
		}
		if (EnableCpuinfoLogging != false) {
		  size += 1 + 1;
		}
		if (DisableLoadSheddingGalileo != false) {
		  size += 1 + 1;
		}
		if (DisableLoadSheddingL2C != false) {
		  size += 1 + 1;
		}
		if (DisableLoadSheddingNoise != false) {
		  size += 1 + 1;
		}
		if (DisableLoadSheddingGLONASS != false) {
		  size += 1 + 1;
		}
		if (DisableLoadSheddingBeidou != false) {
		  // Two tag bytes (the 128, 1 tag in WriteTo) plus one value byte, so a set
		  // DisableLoadSheddingBeidou flag adds 3 bytes.
		  size += 2 + 1;
		}
		if (DisableLoadSheddingQzss != false) {
		  size += 2 + 1;
		}
		if (_unknownFields != null) {
		  size += _unknownFields.CalculateSize();
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(AdvancedConfigurationParameter other) {
		// A null source is ignored rather than rejected.
		if (ReferenceEquals(other, null)) {
		  return;
		}
		// Sub-messages merge recursively. A missing target is created empty and then takes the
		// source's set fields, so nested values the source leaves unset survive.
		if (other.logcatOptions_ != null) {
		  if (logcatOptions_ == null) {
			LogcatOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LogcatOptions();
		  }
		  LogcatOptions.MergeFrom(other.LogcatOptions);
		}
		if (other.lbandLogOptions_ != null) {
		  if (lbandLogOptions_ == null) {
			LbandLogOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandLogOptions();
		  }
		  LbandLogOptions.MergeFrom(other.LbandLogOptions);
		}
		if (other.channelOptions_ != null) {
		  if (channelOptions_ == null) {
			ChannelOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ChannelOptions();
		  }
		  ChannelOptions.MergeFrom(other.ChannelOptions);
		}
		// A scalar is overwritten only when the source holds a non-default value, so merging can
		// set a flag to true but never back to false. For example, a target with DisableL2 = true
		// merged with a source where DisableL2 = false stays true.
		if (other.DisableInternetCheck != false) {
		  DisableInternetCheck = other.DisableInternetCheck;
		}
		if (other.DisablePosSelector != false) {
		  DisablePosSelector = other.DisablePosSelector;
		}
		// An empty source string counts as unset and leaves the target's value unchanged.
		if (other.CataystLogDirectory.Length != 0) {
		  CataystLogDirectory = other.CataystLogDirectory;
		}
		if (other.AntennaId != 0) {
		  AntennaId = other.AntennaId;
		}
		if (other.EnableNotificationDetails != false) {
		  EnableNotificationDetails = other.EnableNotificationDetails;
		}
		if (other.DisableL2 != false) {
		  DisableL2 = other.DisableL2;
		}
		if (other.EverestModeDisabled != false) {
		  EverestModeDisabled = other.EverestModeDisabled;
		}
		if (other.EnableCpuinfoLogging != false) {
		  EnableCpuinfoLogging = other.EnableCpuinfoLogging;
		}
		if (other.DisableLoadSheddingGalileo != false) {
		  DisableLoadSheddingGalileo = other.DisableLoadSheddingGalileo;
		}
		if (other.DisableLoadSheddingL2C != false) {
		  DisableLoadSheddingL2C = other.DisableLoadSheddingL2C;
		}
		if (other.DisableLoadSheddingNoise != false) {
		  DisableLoadSheddingNoise = other.DisableLoadSheddingNoise;
		}
		if (other.DisableLoadSheddingGLONASS != false) {
		  DisableLoadSheddingGLONASS = other.DisableLoadSheddingGLONASS;
		}
		if (other.DisableLoadSheddingBeidou != false) {
		  DisableLoadSheddingBeidou = other.DisableLoadSheddingBeidou;
		}
		if (other.DisableLoadSheddingQzss != false) {
		  DisableLoadSheddingQzss = other.DisableLoadSheddingQzss;
		}
		// Unknown fields from both messages are combined.
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Reads tags until ReadTag returns 0, which marks the end of input. Each known tag
		// overwrites or merges into its field, so a repeated scalar tag keeps the last value and a
		// repeated message tag merges into the sub-message already read.
		while ((tag = input.ReadTag()) != 0) {
		// The low three bits of a tag hold the wire type. Type 4 (end group) has no value to read,
		// so the loop returns instead of treating it as a field.
		if ((tag & 7) == 4) {
		  // Abort on any end group tag.
		  return;
		}
		switch(tag) {
			default:
			  // Unrecognized tags are stored rather than dropped; this includes a known field
			  // number arriving with a different wire type, since that yields a different tag
			  // value.
			  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
			  break;
			// Reading into the existing LogcatOptions instead of replacing it means two
			// occurrences of field 1 merge, the same way MergeFrom(AdvancedConfigurationParameter)
			// treats sub-messages.
			case 10: {
			  if (logcatOptions_ == null) {
				LogcatOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LogcatOptions();
			  }
			  input.ReadMessage(LogcatOptions);
			  break;
			}
			case 18: {
			  if (lbandLogOptions_ == null) {
				LbandLogOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandLogOptions();
			  }
			  input.ReadMessage(LbandLogOptions);
			  break;
			}
			case 26: {
			  if (channelOptions_ == null) {
				ChannelOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ChannelOptions();
			  }
			  input.ReadMessage(ChannelOptions);
			  break;
			}
			case 32: {
			  DisableInternetCheck = input.ReadBool();
			  break;
			}
			case 40: {
			  DisablePosSelector = input.ReadBool();
			  break;
			}
			case 50: {
			  // Assigns through the property, so the not-null check in the setter applies here
			  // too.
			  CataystLogDirectory = input.ReadString();
			  break;
			}
			case 56: {
			  // ReadInt32 reads a varint and keeps its low 32 bits, so negative values written by
			  // WriteInt32 read back unchanged.
			  AntennaId = input.ReadInt32();
			  break;
			}
			case 64: {
			  EnableNotificationDetails = input.ReadBool();
			  break;
			}
			case 72: {
			  DisableL2 = input.ReadBool();
			  break;
			}
			case 80: {
			  EverestModeDisabled = input.ReadBool();
			  break;
			}
			case 88: {
			  EnableCpuinfoLogging = input.ReadBool();
			  break;
			}
			case 96: {
			  DisableLoadSheddingGalileo = input.ReadBool();
			  break;
			}
			case 104: {
			  DisableLoadSheddingL2C = input.ReadBool();
			  break;
			}
			case 112: {
			  DisableLoadSheddingNoise = input.ReadBool();
			  break;
			}
			case 120: {
			  DisableLoadSheddingGLONASS = input.ReadBool();
			  break;
			}
			// ReadTag returns the decoded varint, so the two-byte tag written as 128, 1 arrives
			// here as the single value 128.
			case 128: {
			  DisableLoadSheddingBeidou = input.ReadBool();
			  break;
			}
			case 136: {
			  DisableLoadSheddingQzss = input.ReadBool();
			  break;
			}
		  }
		}
	  }

	  [global::System.Serializable]
	  private sealed class ParserFactory {
		/// <summary>
		/// A single shared instance, whose Create method the static _parser uses to make each empty
		/// message before filling it.
		/// </summary>
		public static readonly ParserFactory Instance = new ParserFactory();

		internal AdvancedConfigurationParameter Create() {
		  return new AdvancedConfigurationParameter();
		}
	  }
	}
}
