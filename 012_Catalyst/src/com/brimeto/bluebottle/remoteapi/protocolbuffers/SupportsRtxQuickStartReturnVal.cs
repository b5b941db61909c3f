/*
 * A protobuf reply message that carries one bool under field number 1, plus any unknown fields.
 * Proto3 rules apply: false is the default, so it is never written, it never wins a merge, and it
 * leaves the hash unchanged. The tag 8 used when writing and reading is field 1 with wire type 0
 * (varint), and CalculateSize must agree with what WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SupportsRtxQuickStartReturnVal : pb::IMessage<SupportsRtxQuickStartReturnVal>
  {
    private static readonly pb::MessageParser<SupportsRtxQuickStartReturnVal> _parser = new pb::MessageParser<SupportsRtxQuickStartReturnVal>(() => new SupportsRtxQuickStartReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportsRtxQuickStartReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Unlike the request messages, this descriptor comes from the status reflection class, at
      // position 4 of its message list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsRtxQuickStartReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsRtxQuickStartReturnVal(SupportsRtxQuickStartReturnVal other) : this() {
      // The bool is copied by value; the unknown fields are cloned so the two instances share no
      // mutable state.
      isRtxQuickStartSupported_ = other.isRtxQuickStartSupported_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsRtxQuickStartReturnVal Clone() {
      return new SupportsRtxQuickStartReturnVal(this);
    }

    /// <summary>Field number for the "isRtxQuickStartSupported" field.</summary>
    public const int IsRtxQuickStartSupportedFieldNumber = 1;
    /// <summary>
    /// The backing field defaults to false, which is also the value a reader gets when the field is
    /// absent from the stream.
    /// </summary>
    private bool isRtxQuickStartSupported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRtxQuickStartSupported {
      get { return isRtxQuickStartSupported_; }
      set {
        isRtxQuickStartSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportsRtxQuickStartReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportsRtxQuickStartReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The declared field is compared before the unknown fields, so a difference in the bool
      // alone makes two messages unequal.
      if (IsRtxQuickStartSupported != other.IsRtxQuickStartSupported) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A false value adds nothing, so a default instance hashes to 1, just like the field-less
      // messages.
      if (IsRtxQuickStartSupported != false) hash ^= IsRtxQuickStartSupported.GetHashCode();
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
      // False is skipped on the wire; a reader that sees no field 1 gets false anyway, so nothing
      // is lost.
      if (IsRtxQuickStartSupported != false) {
        // Raw tag 8 is (1 << 3) | 0, meaning field number 1 with varint wire type; it must stay in
        // step with case 8 in the stream MergeFrom.
        output.WriteRawTag(8);
        output.WriteBool(IsRtxQuickStartSupported);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsRtxQuickStartSupported != false) {
        // One byte for tag 8 and one byte for the varint 0 or 1, so a true value costs 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportsRtxQuickStartReturnVal other) {
      if (other == null) {
        return;
      }
      // A false in other cannot clear a true here, because false cannot be told apart from an
      // unset field; merging true into false gives true.
      if (other.IsRtxQuickStartSupported != false) {
        IsRtxQuickStartSupported = other.IsRtxQuickStartSupported;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is end-group; stopping here hands that tag back to an enclosing group reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with an unexpected wire type, is kept
            // as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so the final value
            // in the stream wins.
            IsRtxQuickStartSupported = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
