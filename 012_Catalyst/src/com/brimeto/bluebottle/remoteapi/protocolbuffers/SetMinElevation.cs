/*
 * Carries one double, ElevationMask, as a Protocol Buffers message and implements copying,
 * equality, hashing, sizing, writing and parsing for it. Writers call CalculateSize and then
 * WriteTo. Readers go through Parser, which passes a fresh instance to
 * MergeFrom(CodedInputStream). A value of exactly 0 is the default and is left off the wire, so it
 * cannot be told apart from an unset field. Unrecognised fields read from input are held in
 * _unknownFields and emitted again on write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetMinElevation : pb::IMessage<SetMinElevation>
  {
    private static readonly pb::MessageParser<SetMinElevation> _parser = new pb::MessageParser<SetMinElevation>(() => new SetMinElevation());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetMinElevation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by position from the service reflection file's message list; the
      // index is tied to that file's message order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMinElevation() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMinElevation(SetMinElevation other) : this() {
      // Clone uses this constructor. The double is copied by value, and the unknown fields are
      // cloned into a separate set.
      elevationMask_ = other.elevationMask_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetMinElevation Clone() {
      return new SetMinElevation(this);
    }

    /// <summary>Field number for the "elevationMask" field.</summary>
    public const int ElevationMaskFieldNumber = 1;
    private double elevationMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ElevationMask {
      get { return elevationMask_; }
      set {
        elevationMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetMinElevation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetMinElevation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares bit patterns rather than using ==. As a result, a NaN equals an identical NaN,
      // which keeps Equals reflexive, while 0.0 and -0.0 count as different values.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ElevationMask, other.ElevationMask)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes with the same bitwise comparer that Equals uses, so values Equals treats as equal
      // also hash the same; a zero mask adds nothing to the seed of 1.
      if (ElevationMask != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ElevationMask);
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
      if (ElevationMask != 0D) {
        // Tag 9 is (field 1 << 3) | wire type 1, a fixed 64-bit value; WriteDouble then writes the
        // 8 bytes little-endian.
        output.WriteRawTag(9);
        output.WriteDouble(ElevationMask);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ElevationMask != 0D) {
        // The size does not depend on the value: 1 tag byte plus 8 bytes for the double, so any
        // non-zero mask adds 9 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetMinElevation other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a non-zero mask here, because zero cannot be told
      // apart from unset.
      if (other.ElevationMask != 0D) {
        ElevationMask = other.ElevationMask;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; stopping here hands that tag back to the reader of an enclosing
      // group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept as unknown fields rather than failing the parse. This
            // includes field 1 sent with a wire type other than 1, since that produces a tag other
            // than 9.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            ElevationMask = input.ReadDouble();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
