/*
 * Carries one boolean support answer as protobuf field 1 together with an unknown-field set for
 * any other tags. A false value is the default and is never written, so WriteTo, CalculateSize,
 * GetHashCode and MergeFrom(message) only act on the flag when it is true.
 * MergeFrom(CodedInputStream), driven by the static parser, reads tag 8 into the flag and stores
 * every other tag as an unknown field. The descriptor comes from the status reflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SupportsNtripReturnVal : pb::IMessage<SupportsNtripReturnVal>
  {
    /// <summary>
    /// A shared parser whose factory creates the instance each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<SupportsNtripReturnVal> _parser = new pb::MessageParser<SupportsNtripReturnVal>(() => new SupportsNtripReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportsNtripReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Taken by index from the status reflection descriptor's message list, so the number must
      // follow this type's position there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsNtripReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsNtripReturnVal(SupportsNtripReturnVal other) : this() {
      // Copies the flag, then the unknown set; a new field needs its own line here for Clone to
      // keep it.
      isNtripSupported_ = other.isNtripSupported_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsNtripReturnVal Clone() {
      return new SupportsNtripReturnVal(this);
    }

    /// <summary>Field number for the "isNtripSupported" field.</summary>
    public const int IsNtripSupportedFieldNumber = 1;
    /// <summary>
    /// Starts false, which reads the same as a field that never arrived.
    /// </summary>
    private bool isNtripSupported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNtripSupported {
      get { return isNtripSupported_; }
      set {
        isNtripSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportsNtripReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportsNtripReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Differing flags end the comparison before the unknown sets are checked.
      if (IsNtripSupported != other.IsNtripSupported) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a true flag is XORed in, so a false instance with no unknown fields hashes to 1, the
      // same as a new instance.
      if (IsNtripSupported != false) hash ^= IsNtripSupported.GetHashCode();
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
      if (IsNtripSupported != false) {
        // 8 is the tag for field 1 with varint wire type 0, since 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(IsNtripSupported);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsNtripSupported != false) {
        // Tag byte plus bool byte: true with no unknown fields gives size 2 (0x08 0x01), and false
        // with none gives 0.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportsNtripReturnVal other) {
      if (other == null) {
        return;
      }
      // A false source is skipped, so merging can set support to true but cannot clear it.
      if (other.IsNtripSupported != false) {
        IsNtripSupported = other.IsNtripSupported;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three tag bits are the wire type, and 4 is end-group, which closes an enclosing
      // group and ends this read.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Field 1 arriving with a wire type other than varint has a different tag, so it goes to
          // the default branch as an unknown field.
          case 8: {
            // A later tag 8 overwrites an earlier one; the last value read is kept.
            IsNtripSupported = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
