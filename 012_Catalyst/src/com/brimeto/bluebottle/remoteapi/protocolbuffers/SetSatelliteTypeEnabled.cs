/*
 * Carries a SatelliteType value and an IsEnabled flag as a Protocol Buffers message, with copy,
 * equality, hashing, sizing, writing and parsing. It has no Prn, and it puts the type in field 1
 * and the flag in field 2. The defaults, SatelliteType.Gps and false, are left off the wire,
 * skipped by MergeFrom and add nothing to the hash, so they cannot be told apart from unset.
 * Readers go through Parser into MergeFrom(CodedInputStream). Tags it does not recognise are held
 * in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetSatelliteTypeEnabled : pb::IMessage<SetSatelliteTypeEnabled>
  {
    private static readonly pb::MessageParser<SetSatelliteTypeEnabled> _parser = new pb::MessageParser<SetSatelliteTypeEnabled>(() => new SetSatelliteTypeEnabled());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetSatelliteTypeEnabled> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by position from the service reflection file's message list; the
      // index is tied to that file's message order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeEnabled() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeEnabled(SetSatelliteTypeEnabled other) : this() {
      // Clone uses this constructor. The enum and the bool are copied by value, and the unknown
      // fields are cloned.
      blueBottleSatelliteType_ = other.blueBottleSatelliteType_;
      isEnabled_ = other.isEnabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeEnabled Clone() {
      return new SetSatelliteTypeEnabled(this);
    }

    /// <summary>Field number for the "blueBottleSatelliteType" field.</summary>
    public const int BlueBottleSatelliteTypeFieldNumber = 1;
    /// <summary>
    /// Starts at SatelliteType.Gps, the value the other members treat as the default and leave out.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType blueBottleSatelliteType_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType BlueBottleSatelliteType {
      get { return blueBottleSatelliteType_; }
      set {
        blueBottleSatelliteType_ = value;
      }
    }

    /// <summary>Field number for the "isEnabled" field.</summary>
    public const int IsEnabledFieldNumber = 2;
    private bool isEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEnabled {
      get { return isEnabled_; }
      set {
        isEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetSatelliteTypeEnabled);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetSatelliteTypeEnabled other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the type, then the flag, then the unknown-field sets; null sets on both sides
      // count as equal.
      if (BlueBottleSatelliteType != other.BlueBottleSatelliteType) return false;
      if (IsEnabled != other.IsEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults are skipped, as in WriteTo, so a default message with no unknown
      // fields hashes to 1.
      if (BlueBottleSatelliteType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps) hash ^= BlueBottleSatelliteType.GetHashCode();
      if (IsEnabled != false) hash ^= IsEnabled.GetHashCode();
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
      if (BlueBottleSatelliteType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps) {
        // Tag 8 here is field 1 as a varint carrying the enum's integer value. In
        // SetSatelliteEnabled the same tag carries Prn, so bytes of one message do not read
        // correctly as the other.
        output.WriteRawTag(8);
        output.WriteEnum((int) BlueBottleSatelliteType);
      }
      if (IsEnabled != false) {
        // Tag 16 is field 2 as a varint; true goes out as the byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsEnabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BlueBottleSatelliteType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps) {
        // One tag byte plus ComputeEnumSize; for example, 2 bytes for an integer value from 0 to
        // 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BlueBottleSatelliteType);
      }
      if (IsEnabled != false) {
        // A true flag always costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetSatelliteTypeEnabled other) {
      if (other == null) {
        return;
      }
      // Only a non-Gps type and a true flag are copied from the source, so a merge cannot reset
      // the type to Gps or clear the flag.
      if (other.BlueBottleSatelliteType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType.Gps) {
        BlueBottleSatelliteType = other.BlueBottleSatelliteType;
      }
      if (other.IsEnabled != false) {
        IsEnabled = other.IsEnabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; returning here hands that tag back to the reader of an enclosing
      // group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are preserved rather than rejected, so WriteTo can emit them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The integer is cast without a range check, so an unnamed enum value is kept and
            // written back as the same number.
            BlueBottleSatelliteType = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType) input.ReadEnum();
            break;
          }
          case 16: {
            // If tag 16 repeats, the last value read wins.
            IsEnabled = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
