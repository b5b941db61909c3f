/*
 * Carries two 32-bit integers, PositionRate and MeasurementRate, as a Protocol Buffers message,
 * with copy, equality, hashing, sizing, writing and parsing. Each field is written only when it is
 * non-zero, so 0 acts as "not set" both on the wire and in MergeFrom. Serialization runs
 * CalculateSize and then WriteTo. Parsing goes through Parser into MergeFrom(CodedInputStream),
 * which dispatches on each tag and stores unknown ones in _unknownFields so they can be written
 * again. Nothing here relates the two values or checks their range.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetPositionRate : pb::IMessage<SetPositionRate>
  {
    private static readonly pb::MessageParser<SetPositionRate> _parser = new pb::MessageParser<SetPositionRate>(() => new SetPositionRate());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetPositionRate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by position from the service reflection file's message list; the
      // index is tied to that file's message order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetPositionRate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetPositionRate(SetPositionRate other) : this() {
      // Both integers are copied by value; only the unknown-field set needs a real clone.
      positionRate_ = other.positionRate_;
      measurementRate_ = other.measurementRate_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetPositionRate Clone() {
      return new SetPositionRate(this);
    }

    /// <summary>Field number for the "positionRate" field.</summary>
    public const int PositionRateFieldNumber = 1;
    private int positionRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionRate {
      get { return positionRate_; }
      set {
        positionRate_ = value;
      }
    }

    /// <summary>Field number for the "measurementRate" field.</summary>
    public const int MeasurementRateFieldNumber = 2;
    private int measurementRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MeasurementRate {
      get { return measurementRate_; }
      set {
        measurementRate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetPositionRate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetPositionRate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and the unknown-field sets last; null sets on
      // both sides count as equal.
      if (PositionRate != other.PositionRate) return false;
      if (MeasurementRate != other.MeasurementRate) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each zero field is skipped, as in WriteTo, so a default message with no unknown fields
      // hashes to 1.
      if (PositionRate != 0) hash ^= PositionRate.GetHashCode();
      if (MeasurementRate != 0) hash ^= MeasurementRate.GetHashCode();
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
      if (PositionRate != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. WriteInt32 sign-extends a negative
        // value to 64 bits, so it takes ten bytes.
        output.WriteRawTag(8);
        output.WriteInt32(PositionRate);
      }
      if (MeasurementRate != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0; the fields go out in field-number order.
        output.WriteRawTag(16);
        output.WriteInt32(MeasurementRate);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PositionRate != 0) {
        // One tag byte plus the varint length of the value. For example, a rate of 10 costs 1 + 1
        // = 2 bytes, 300 costs 1 + 2 = 3, and any negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionRate);
      }
      if (MeasurementRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MeasurementRate);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetPositionRate other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so a source with only MeasurementRate set leaves this
      // PositionRate untouched.
      if (other.PositionRate != 0) {
        PositionRate = other.PositionRate;
      }
      if (other.MeasurementRate != 0) {
        MeasurementRate = other.MeasurementRate;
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
            // Unrecognised tags are stored for WriteTo rather than rejected, so fields this code
            // does not know survive a read and a write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // When a tag repeats, each occurrence overwrites the last, so the final value read for
            // a field wins.
            PositionRate = input.ReadInt32();
            break;
          }
          case 16: {
            MeasurementRate = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
