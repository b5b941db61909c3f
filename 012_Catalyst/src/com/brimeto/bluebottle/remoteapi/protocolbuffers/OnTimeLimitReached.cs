/*
 * Holds one protobuf message that carries a single double, Utc, as field 1, and converts it
 * between object and wire form. Parser builds instances with the parameterless constructor and
 * fills them through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree byte for
 * byte for any state. A Utc of zero counts as absent: it is not written, not hashed and not copied
 * by MergeFrom(OnTimeLimitReached). Fields this type does not declare are kept in _unknownFields,
 * so they survive a read-then-write round trip and take part in equality.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnTimeLimitReached : pb::IMessage<OnTimeLimitReached>
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory gives each parse a fresh instance, so
    /// no message state lives in this static.
    /// </summary>
    private static readonly pb::MessageParser<OnTimeLimitReached> _parser = new pb::MessageParser<OnTimeLimitReached>(() => new OnTimeLimitReached());
    /// <summary>
    /// Stays null until an undeclared field is read or merged in, which is why WriteTo,
    /// CalculateSize and GetHashCode each test it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnTimeLimitReached> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the message by its position in the message list of
      // BlueBottleCallBackMethodReflection; the index has to match that list's order, or
      // reflection and JSON output describe the wrong type.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnTimeLimitReached() {
      // OnConstruction is a partial hook, and if no part implements it the language drops the
      // call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnTimeLimitReached(OnTimeLimitReached other) : this() {
      // Chaining to this() runs the hook for copies too. The double is copied by value and the
      // unknown set is cloned, so the copy shares no mutable state with other.
      utc_ = other.utc_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnTimeLimitReached Clone() {
      return new OnTimeLimitReached(this);
    }

    /// <summary>Field number for the "utc" field.</summary>
    public const int UtcFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 also means "not set" on the wire.
    /// </summary>
    private double utc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Utc {
      get { return utc_; }
      set {
        utc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnTimeLimitReached);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnTimeLimitReached other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares raw bits, so two NaNs with the same bit pattern are equal, while 0.0 and -0.0 are
      // not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Utc, other.Utc)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped, so a default instance hashes to 1.
      if (Utc != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Utc);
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
      if (Utc != 0D) {
        // Tag 9 is field 1 with wire type 1 (fixed 64-bit), that is (1 << 3) | 1. Since -0.0 ==
        // 0D, a negative zero is also left out.
        output.WriteRawTag(9);
        output.WriteDouble(Utc);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Utc != 0D) {
        // One tag byte plus eight bytes for the double. For example, Utc = 12.5 gives 9, and the
        // default gives 0.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnTimeLimitReached other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites the current value, so a merge cannot reset Utc to zero.
      if (other.Utc != 0D) {
        Utc = other.Utc;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. A later occurrence of field 1
      // overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 9 is stored as unknown instead of being dropped, including field
            // 1 sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            Utc = input.ReadDouble();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
