/*
 * Wraps one boolean flag (field 1) as a protocol buffer message and converts it to and from the
 * wire format. MergeFrom(CodedInputStream) reads the flag from tag 8 and keeps every other tag in
 * _unknownFields. WriteTo writes the flag only when it is true and then the kept unknown fields,
 * and CalculateSize gives the matching byte count. Equality, hashing, cloning and merging all work
 * on the flag plus the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class EnableSbas : pb::IMessage<EnableSbas>
  {
    private static readonly pb::MessageParser<EnableSbas> _parser = new pb::MessageParser<EnableSbas>(() => new EnableSbas());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnableSbas> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 35 has to be this message's position in the reflection class's descriptor list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnableSbas() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnableSbas(EnableSbas other) : this() {
      enableSbas_ = other.enableSbas_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnableSbas Clone() {
      return new EnableSbas(this);
    }

    /// <summary>Field number for the "enableSbas" field.</summary>
    public const int EnableSbas_FieldNumber = 1;
    /// <summary>
    /// False is the unset state; a false flag is never written, so a decoded false and an absent
    /// field look the same to a reader.
    /// </summary>
    private bool enableSbas_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableSbas_ {
      get { return enableSbas_; }
      set {
        enableSbas_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnableSbas);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnableSbas other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The flag is compared first, then the stored unknown fields.
      if (EnableSbas_ != other.EnableSbas_) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A false flag adds nothing, so a default instance hashes to 1.
      if (EnableSbas_ != false) hash ^= EnableSbas_.GetHashCode();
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
      if (EnableSbas_ != false) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteBool(EnableSbas_);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EnableSbas_ != false) {
        // One tag byte plus the one varint byte that true encodes to, 2 bytes in all.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnableSbas other) {
      if (other == null) {
        return;
      }
      // A merge can set the flag to true but never back to false.
      if (other.EnableSbas_ != false) {
        EnableSbas_ = other.EnableSbas_;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end-group tag, which ends parsing of this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept here, and WriteTo writes them out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated field 1 leaves the last value read.
            EnableSbas_ = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
