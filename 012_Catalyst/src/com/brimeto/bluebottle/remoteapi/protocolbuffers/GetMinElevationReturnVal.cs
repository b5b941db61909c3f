/*
 * Carries one double, MinElevation, as field 1 and converts it to and from its wire form. Writing
 * leaves out a zero value, so after a round trip an unset value and 0.0 cannot be told apart.
 * Parsing accepts field 1 only in its 64-bit fixed form and keeps every other field for writing
 * back. MergeFrom(GetMinElevationReturnVal) copies the value only when it is non-zero. Equality
 * uses bitwise comparison of the double, and hashing skips a zero value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class GetMinElevationReturnVal : pb::IMessage<GetMinElevationReturnVal>
  {
    /// <summary>
    /// Shared parser whose factory supplies an instance with MinElevation at 0.
    /// </summary>
    private static readonly pb::MessageParser<GetMinElevationReturnVal> _parser = new pb::MessageParser<GetMinElevationReturnVal>(() => new GetMinElevationReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetMinElevationReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMinElevationReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMinElevationReturnVal(GetMinElevationReturnVal other) : this() {
      // Copying the double by value is enough for an independent copy.
      minElevation_ = other.minElevation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMinElevationReturnVal Clone() {
      return new GetMinElevationReturnVal(this);
    }

    /// <summary>Field number for the "minElevation" field.</summary>
    public const int MinElevationFieldNumber = 1;
    private double minElevation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MinElevation {
      get { return minElevation_; }
      set {
        minElevation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetMinElevationReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetMinElevationReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison: a NaN equals a NaN with the same bits, and 0.0 is not equal to -0.0,
      // though == would say otherwise.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinElevation, other.MinElevation)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out so a default instance hashes the same as an empty one, to 1.
      if (MinElevation != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinElevation);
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
      // 0D == -0.0 in C#, so a negative zero is also omitted and parses back as positive 0.0.
      if (MinElevation != 0D) {
        // Tag 9 is field 1 (1 << 3 = 8) plus wire type 1, eight fixed little-endian bytes.
        output.WriteRawTag(9);
        output.WriteDouble(MinElevation);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MinElevation != 0D) {
        // One tag byte plus eight bytes for the double, whatever its value: MinElevation = -12.5
        // adds 9.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetMinElevationReturnVal other) {
      if (other == null) {
        return;
      }
      // Zero counts as unset, so a merge from a default instance keeps the current value.
      if (other.MinElevation != 0D) {
        MinElevation = other.MinElevation;
      }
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A field 1 sent with a different wire type does not match here and goes to the unknown
          // fields instead; a repeated field 1 overwrites, so the last one read wins.
          case 9: {
            MinElevation = input.ReadDouble();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
