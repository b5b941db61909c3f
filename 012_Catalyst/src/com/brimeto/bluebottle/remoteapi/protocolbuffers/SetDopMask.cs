/*
 * Carries one double, DopMask, and converts it to and from the protobuf binary format using
 * Google.Protobuf. WriteTo, CalculateSize, GetHashCode and MergeFrom(SetDopMask) skip the value
 * when it compares equal to zero. Equals and the hash, however, compare the raw bit patterns
 * through BitwiseDoubleEqualityComparer. Parser supplies instances for
 * MergeFrom(CodedInputStream), and unrecognised tags are kept in _unknownFields and written back
 * after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetDopMask : pb::IMessage<SetDopMask>
  {
    /// <summary>
    /// The factory returns a new object for every parse, so the shared static parser never lets two
    /// results share state.
    /// </summary>
    private static readonly pb::MessageParser<SetDopMask> _parser = new pb::MessageParser<SetDopMask>(() => new SetDopMask());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetDopMask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the service-method descriptor's message list, so
      // the index must match that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetDopMask() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetDopMask(SetDopMask other) : this() {
      // A double is copied by value, and the unknown fields are cloned so the two objects stay
      // independent.
      dopMask_ = other.dopMask_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetDopMask Clone() {
      return new SetDopMask(this);
    }

    /// <summary>Field number for the "dopMask" field.</summary>
    public const int DopMaskFieldNumber = 1;
    private double dopMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DopMask {
      get { return dopMask_; }
      set {
        dopMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetDopMask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetDopMask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A bitwise comparison makes NaN equal to a NaN with the same bits, and makes 0.0 and -0.0
      // unequal, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DopMask, other.DopMask)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash uses the same bitwise comparer as Equals, so values that are equal there also
      // hash alike.
      if (DopMask != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DopMask);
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
      if (DopMask != 0D) {
        // Tag 9 is field 1 with wire type 1 (fixed 64-bit); -0.0 compares equal to 0D and is
        // therefore not written, while NaN is written.
        output.WriteRawTag(9);
        output.WriteDouble(DopMask);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DopMask != 0D) {
        // A double always takes 8 bytes in fixed 64-bit encoding, so any written value costs 1 tag
        // byte + 8 = 9 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetDopMask other) {
      if (other == null) {
        return;
      }
      // A zero incoming value, including -0.0, leaves ours unchanged, so merging cannot reset the
      // mask to zero.
      if (other.DopMask != 0D) {
        DopMask = other.DopMask;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type (4) ends reading and returns to the caller, and ReadTag returning 0
      // ends the loop at the end of input.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags, such as field 1 sent with a varint wire type, are kept as unknown
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            // Each occurrence of tag 9 overwrites the earlier one, so the last value read wins.
            DopMask = input.ReadDouble();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
