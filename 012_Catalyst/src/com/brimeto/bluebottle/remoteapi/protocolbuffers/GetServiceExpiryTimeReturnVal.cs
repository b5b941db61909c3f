/*
 * Carries one double, TimeToServiceExpiry, as protobuf field 1, plus any unknown fields met while
 * parsing. It follows proto3 default rules: 0 is neither written, hashed nor copied by
 * MergeFrom(other), so a reader cannot tell a zero from an absent value. Data enters through
 * Parser or MergeFrom(CodedInputStream) and leaves through CalculateSize then WriteTo, which must
 * agree on which fields appear.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class GetServiceExpiryTimeReturnVal : pb::IMessage<GetServiceExpiryTimeReturnVal>
  {
    private static readonly pb::MessageParser<GetServiceExpiryTimeReturnVal> _parser = new pb::MessageParser<GetServiceExpiryTimeReturnVal>(() => new GetServiceExpiryTimeReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetServiceExpiryTimeReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 25 in the MessageTypes list of a different reflection class from the one
      // GetServiceExpiryTime uses; the index must follow that schema's message order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceExpiryTimeReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceExpiryTimeReturnVal(GetServiceExpiryTimeReturnVal other) : this() {
      // A double is a value type, so assignment gives the copy its own value.
      timeToServiceExpiry_ = other.timeToServiceExpiry_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServiceExpiryTimeReturnVal Clone() {
      return new GetServiceExpiryTimeReturnVal(this);
    }

    /// <summary>Field number for the "timeToServiceExpiry" field.</summary>
    public const int TimeToServiceExpiryFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which doubles as "not set" on the wire.
    /// </summary>
    private double timeToServiceExpiry_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TimeToServiceExpiry {
      get { return timeToServiceExpiry_; }
      set {
        timeToServiceExpiry_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetServiceExpiryTimeReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetServiceExpiryTimeReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The bitwise comparer differs from ==: a NaN equals a NaN with the same bits, and 0.0 does
      // not equal -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TimeToServiceExpiry, other.TimeToServiceExpiry)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Since -0.0 == 0D, negative zero is skipped here like 0.0; NaN is non-zero and is hashed.
      if (TimeToServiceExpiry != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TimeToServiceExpiry);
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
      // Negative zero fails this test too, so it is not written and reads back as 0.0.
      if (TimeToServiceExpiry != 0D) {
        // Tag 9 is (field 1 << 3) | wire type 1, the fixed 64-bit encoding used for doubles.
        output.WriteRawTag(9);
        output.WriteDouble(TimeToServiceExpiry);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TimeToServiceExpiry != 0D) {
        // One tag byte plus an eight-byte payload, so a non-zero value always adds 9 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetServiceExpiryTimeReturnVal other) {
      if (other == null) {
        return;
      }
      // Example: merging an instance holding 0 into one holding 3.5 leaves 3.5, so a merge can
      // never reset the field to zero.
      if (other.TimeToServiceExpiry != 0D) {
        TimeToServiceExpiry = other.TimeToServiceExpiry;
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
          // Only field 1 with wire type 1 matches; field 1 sent with another wire type falls to
          // the default branch and is kept as unknown.
          case 9: {
            TimeToServiceExpiry = input.ReadDouble();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
