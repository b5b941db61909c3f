/*
 * Holds the callback message that describes a sensor: five string fields and one 32-bit integer,
 * NumChannels, numbered 1 to 6. Each field defaults to the empty string or 0, and serializing,
 * sizing, hashing and merging all skip a field at its default, so only set fields reach the wire.
 * WriteTo writes fields in ascending field number with any kept unknown fields last, and
 * CalculateSize adds up the same parts in the same order. Parsing matches on the whole tag, so a
 * known field number that arrives with an unexpected wire type falls to the default branch and is
 * kept as an unknown field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnSensorPropertiesReceived : pb::IMessage<OnSensorPropertiesReceived>
  {
    private static readonly pb::MessageParser<OnSensorPropertiesReceived> _parser = new pb::MessageParser<OnSensorPropertiesReceived>(() => new OnSensorPropertiesReceived());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnSensorPropertiesReceived> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnSensorPropertiesReceived() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnSensorPropertiesReceived(OnSensorPropertiesReceived other) : this() {
      // Strings are immutable and the int is a value, so plain assignment gives a fully
      // independent copy apart from the unknown set, which is cloned.
      sensorName_ = other.sensorName_;
      sensorFirmwareVersion_ = other.sensorFirmwareVersion_;
      sensorModel_ = other.sensorModel_;
      sensorSerialNumber_ = other.sensorSerialNumber_;
      numChannels_ = other.numChannels_;
      hardwareRevision_ = other.hardwareRevision_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnSensorPropertiesReceived Clone() {
      return new OnSensorPropertiesReceived(this);
    }

    /// <summary>Field number for the "sensorName" field.</summary>
    public const int SensorNameFieldNumber = 1;
    /// <summary>
    /// Each string field starts empty rather than null, and its setter rejects null, so the Length
    /// checks further down can read it without a null test.
    /// </summary>
    private string sensorName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SensorName {
      get { return sensorName_; }
      set {
        // A null value throws ArgumentNullException; assign the empty string to clear the field.
        sensorName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sensorFirmwareVersion" field.</summary>
    public const int SensorFirmwareVersionFieldNumber = 2;
    private string sensorFirmwareVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SensorFirmwareVersion {
      get { return sensorFirmwareVersion_; }
      set {
        sensorFirmwareVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sensorModel" field.</summary>
    public const int SensorModelFieldNumber = 3;
    private string sensorModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SensorModel {
      get { return sensorModel_; }
      set {
        sensorModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sensorSerialNumber" field.</summary>
    public const int SensorSerialNumberFieldNumber = 4;
    private string sensorSerialNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SensorSerialNumber {
      get { return sensorSerialNumber_; }
      set {
        sensorSerialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "numChannels" field.</summary>
    public const int NumChannelsFieldNumber = 5;
    /// <summary>
    /// Any int is accepted, including zero and negative values; zero counts as unset and is not
    /// written.
    /// </summary>
    private int numChannels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumChannels {
      get { return numChannels_; }
      set {
        numChannels_ = value;
      }
    }

    /// <summary>Field number for the "hardwareRevision" field.</summary>
    public const int HardwareRevisionFieldNumber = 6;
    private string hardwareRevision_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HardwareRevision {
      get { return hardwareRevision_; }
      set {
        hardwareRevision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnSensorPropertiesReceived);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnSensorPropertiesReceived other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value, ordinally; the first field that differs ends the check with
      // false.
      if (SensorName != other.SensorName) return false;
      if (SensorFirmwareVersion != other.SensorFirmwareVersion) return false;
      if (SensorModel != other.SensorModel) return false;
      if (SensorSerialNumber != other.SensorSerialNumber) return false;
      if (NumChannels != other.NumChannels) return false;
      if (HardwareRevision != other.HardwareRevision) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields change the hash, so equal messages hash alike whether a field is
      // unset or set to its default.
      if (SensorName.Length != 0) hash ^= SensorName.GetHashCode();
      if (SensorFirmwareVersion.Length != 0) hash ^= SensorFirmwareVersion.GetHashCode();
      if (SensorModel.Length != 0) hash ^= SensorModel.GetHashCode();
      if (SensorSerialNumber.Length != 0) hash ^= SensorSerialNumber.GetHashCode();
      if (NumChannels != 0) hash ^= NumChannels.GetHashCode();
      if (HardwareRevision.Length != 0) hash ^= HardwareRevision.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SensorName.Length != 0) {
        // String tags follow (field << 3) | 2: fields 1, 2, 3, 4 and 6 give 10, 18, 26, 34 and 50.
        output.WriteRawTag(10);
        output.WriteString(SensorName);
      }
      if (SensorFirmwareVersion.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SensorFirmwareVersion);
      }
      if (SensorModel.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SensorModel);
      }
      if (SensorSerialNumber.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SensorSerialNumber);
      }
      if (NumChannels != 0) {
        // Tag 40 is field 5 with wire type 0: (5 << 3) | 0 = 40.
        output.WriteRawTag(40);
        // A negative count is sign-extended to 64 bits on the wire and so takes 10 bytes.
        output.WriteInt32(NumChannels);
      }
      if (HardwareRevision.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HardwareRevision);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SensorName.Length != 0) {
        // Each present string costs its tag byte, its length prefix and its UTF-8 bytes: a
        // SensorName of "ABC" adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorName);
      }
      if (SensorFirmwareVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorFirmwareVersion);
      }
      if (SensorModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorModel);
      }
      if (SensorSerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorSerialNumber);
      }
      if (NumChannels != 0) {
        // NumChannels of 4 adds 1 + 1 = 2 bytes; -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumChannels);
      }
      if (HardwareRevision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HardwareRevision);
      }
      // Unknown fields add their full encoded size, tags included, because WriteTo writes them
      // back unchanged.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnSensorPropertiesReceived other) {
      if (other == null) {
        return;
      }
      // Only non-default fields overwrite this message's values, so merging cannot clear a field
      // back to empty or 0.
      if (other.SensorName.Length != 0) {
        SensorName = other.SensorName;
      }
      if (other.SensorFirmwareVersion.Length != 0) {
        SensorFirmwareVersion = other.SensorFirmwareVersion;
      }
      if (other.SensorModel.Length != 0) {
        SensorModel = other.SensorModel;
      }
      if (other.SensorSerialNumber.Length != 0) {
        SensorSerialNumber = other.SensorSerialNumber;
      }
      if (other.NumChannels != 0) {
        NumChannels = other.NumChannels;
      }
      if (other.HardwareRevision.Length != 0) {
        HardwareRevision = other.HardwareRevision;
      }
      // Unknown fields from both messages are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Besides field numbers this type does not know, this branch also takes tags of known
            // numbers with the wrong wire type, such as 11 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If a field repeats in the stream, each read overwrites the last, so the final value
            // wins.
            SensorName = input.ReadString();
            break;
          }
          case 18: {
            SensorFirmwareVersion = input.ReadString();
            break;
          }
          case 26: {
            SensorModel = input.ReadString();
            break;
          }
          case 34: {
            SensorSerialNumber = input.ReadString();
            break;
          }
          case 40: {
            // Reads a varint as a signed 32-bit value, matching WriteInt32 on the writing side.
            NumChannels = input.ReadInt32();
            break;
          }
          case 50: {
            HardwareRevision = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
