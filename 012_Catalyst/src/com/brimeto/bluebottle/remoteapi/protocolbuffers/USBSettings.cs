/*
 * Holds the USB GPS collection settings (vendor and product IDs, a list of endpoints, a sampling
 * rate, two logging flags and an L-band power option) and converts them to and from the protocol
 * buffer wire format. WriteTo and CalculateSize skip every field still at its default, so the two
 * must agree field for field. Reading a stream with MergeFrom reverses WriteTo, and any tag it
 * does not recognise is kept in _unknownFields and written back out unchanged. Clone, the copy
 * constructor and merging from another message copy or layer settings, while Parser and Descriptor
 * expose the type to the protobuf runtime.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  /// <summary>
  /// Settings for configuring the USB based GPS data collection
  /// </summary>
  public sealed class USBSettings : pb::IMessage<USBSettings> {
    /// <summary>
    /// Stays null until a parse or merge meets an unknown tag; every use checks for null or goes
    /// through UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "VendorId" field.</summary>
    public const int VendorIdFieldNumber = 1;
    private int vendorId_;
    public int VendorId {
      get { return vendorId_; }
      set {
        vendorId_ = value;
      }
    }

    /// <summary>Field number for the "ProductId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private int productId_;
    public int ProductId {
      get { return productId_; }
      set {
        productId_ = value;
      }
    }

    /// <summary>Field number for the "EndPoint" field.</summary>
    public const int EndPointFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so the endpoints are written as one
    /// packed length-delimited block rather than one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_endPoint_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Has no setter, so callers change the endpoints in place; only the copy constructor puts a
    /// different (cloned) list here.
    /// </summary>
    private readonly pbc::RepeatedField<int> endPoint_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> EndPoint {
      get { return endPoint_; }
    }

    /// <summary>Field number for the "SamplingRate" field.</summary>
    public const int SamplingRateFieldNumber = 4;
    private int samplingRate_;
    public int SamplingRate {
      get { return samplingRate_; }
      set {
        samplingRate_ = value;
      }
    }

    /// <summary>Field number for the "IsRawDataLoggingEnabled" field.</summary>
    public const int IsRawDataLoggingEnabledFieldNumber = 5;
    private bool isRawDataLoggingEnabled_;
    public bool IsRawDataLoggingEnabled {
      get { return isRawDataLoggingEnabled_; }
      set {
        isRawDataLoggingEnabled_ = value;
      }
    }

    /// <summary>Field number for the "IsP32LoggingEnabled" field.</summary>
    public const int IsP32LoggingEnabledFieldNumber = 6;
    private bool isP32LoggingEnabled_;
    public bool IsP32LoggingEnabled {
      get { return isP32LoggingEnabled_; }
      set {
        isP32LoggingEnabled_ = value;
      }
    }

    /// <summary>Field number for the "LbandPowerConfig" field.</summary>
    public const int LbandPowerConfigFieldNumber = 7;
    private com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig lbandPowerConfig_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig.MssOnLband;
    /// <summary>
    /// Marked obsolete, so outside callers get a compiler warning; the value MssOnLband counts as
    /// unset and is never written, hashed or merged.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig LbandPowerConfig {
      get { return lbandPowerConfig_; }
      set {
        lbandPowerConfig_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as USBSettings);
    }

    public bool Equals(USBSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, stopping at the first difference; endpoints
      // compare element by element, so their order matters.
      if (VendorId != other.VendorId) return false;
      if (ProductId != other.ProductId) return false;
      if(!endPoint_.Equals(other.endPoint_)) return false;
      if (SamplingRate != other.SamplingRate) return false;
      if (IsRawDataLoggingEnabled != other.IsRawDataLoggingEnabled) return false;
      if (IsP32LoggingEnabled != other.IsP32LoggingEnabled) return false;
      if (LbandPowerConfig != other.LbandPowerConfig) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // A field at its default adds nothing, so a message with only VendorId 5 hashes to 1 ^ 5 ^
      // the empty endpoint list's hash.
      int hash = 1;
      if (VendorId != 0) hash ^= VendorId.GetHashCode();
      if (ProductId != 0) hash ^= ProductId.GetHashCode();
      hash ^= endPoint_.GetHashCode();
      if (SamplingRate != 0) hash ^= SamplingRate.GetHashCode();
      if (IsRawDataLoggingEnabled != false) hash ^= IsRawDataLoggingEnabled.GetHashCode();
      if (IsP32LoggingEnabled != false) hash ^= IsP32LoggingEnabled.GetHashCode();
      if (LbandPowerConfig != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig.MssOnLband) hash ^= LbandPowerConfig.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (VendorId != 0) {
        // Raw tag 8 is field 1 as a varint (1 << 3 | 0); the tags 16, 32, 40, 48 and 56 below
        // follow the same rule for fields 2 and 4 to 7.
        output.WriteRawTag(8);
        output.WriteInt32(VendorId);
      }
      if (ProductId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ProductId);
      }
      // Writes nothing when the list is empty.
      endPoint_.WriteTo(output, _repeated_endPoint_codec);
      if (SamplingRate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SamplingRate);
      }
      if (IsRawDataLoggingEnabled != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsRawDataLoggingEnabled);
      }
      if (IsP32LoggingEnabled != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsP32LoggingEnabled);
      }
      if (LbandPowerConfig != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig.MssOnLband) {
        output.WriteRawTag(56);
        output.WriteEnum((int) LbandPowerConfig);
      }
      // Unknown fields are written after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (VendorId != 0) {
        // Each tag fits in one byte because every field number is below 16; a VendorId of 300
        // needs two varint bytes and so adds 3, while a negative int needs ten.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VendorId);
      }
      if (ProductId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProductId);
      }
      size += endPoint_.CalculateSize(_repeated_endPoint_codec);
      if (SamplingRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SamplingRate);
      }
      if (IsRawDataLoggingEnabled != false) {
        // A true bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (IsP32LoggingEnabled != false) {
        size += 1 + 1;
      }
      if (LbandPowerConfig != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig.MssOnLband) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LbandPowerConfig);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite this message, so merging can never reset a field
    /// to zero, false or MssOnLband; a null other changes nothing.
    /// </summary>
    public void MergeFrom(USBSettings other) {
      if (other == null) {
        return;
      }
      if (other.VendorId != 0) {
        VendorId = other.VendorId;
      }
      if (other.ProductId != 0) {
        ProductId = other.ProductId;
      }
      // Endpoints are appended rather than replaced: merging [1, 2] into [3] gives [3, 1, 2].
      endPoint_.Add(other.endPoint_);
      if (other.SamplingRate != 0) {
        SamplingRate = other.SamplingRate;
      }
      if (other.IsRawDataLoggingEnabled != false) {
        IsRawDataLoggingEnabled = other.IsRawDataLoggingEnabled;
      }
      if (other.IsP32LoggingEnabled != false) {
        IsP32LoggingEnabled = other.IsP32LoggingEnabled;
      }
      if (other.LbandPowerConfig != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig.MssOnLband) {
        LbandPowerConfig = other.LbandPowerConfig;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a scalar tag appears
      // twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // An unrecognised tag is stored with its data so that WriteTo emits it again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            VendorId = input.ReadInt32();
            break;
          }
          case 16: {
            ProductId = input.ReadInt32();
            break;
          }
          // Field 3 is accepted both packed (26) and as single varints (24), so either encoding of
          // the endpoints parses.
          case 26:
          case 24: {
            endPoint_.AddEntriesFrom(input, _repeated_endPoint_codec);
            break;
          }
          case 32: {
            SamplingRate = input.ReadInt32();
            break;
          }
          case 40: {
            IsRawDataLoggingEnabled = input.ReadBool();
            break;
          }
          case 48: {
            IsP32LoggingEnabled = input.ReadBool();
            break;
          }
          case 56: {
            // Assigns the field directly; any integer read is cast, including one the enum does
            // not name.
            lbandPowerConfig_ = (com.brimeto.bluebottle.remoteapi.protocolbuffers.LbandPowerConfig) input.ReadEnum();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Each parse begins from a fresh empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<USBSettings> _parser = new pb::MessageParser<USBSettings>(() => new USBSettings());

    public static pb::MessageParser<USBSettings> Parser { get { return _parser; } }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 ties this type to its position among the message types in the reflection
      // descriptor, so reordering those types would break it.
      get { return BluebottleServiceMethodReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public USBSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public USBSettings(USBSettings other) : this() {
      // Scalars are copied, while the endpoint list and unknown fields are cloned rather than
      // shared with other.
      vendorId_ = other.vendorId_;
      productId_ = other.productId_;
      endPoint_ = other.endPoint_.Clone();
      samplingRate_ = other.samplingRate_;
      isRawDataLoggingEnabled_ = other.isRawDataLoggingEnabled_;
      isP32LoggingEnabled_ = other.isP32LoggingEnabled_;
      lbandPowerConfig_ = other.lbandPowerConfig_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public USBSettings Clone() {
      // Goes through the copy constructor, so the clone's endpoint list is independent of this
      // one.
      return new USBSettings(this);
    }
  }

}
