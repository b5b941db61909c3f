/*
 * Carries a single boolean, IsL2CDisabled, as a protocol buffers message that can be copied,
 * compared, hashed, sized, written and read. False is the default and is treated as absent, so
 * only true is ever written, hashed or merged in. Unrecognised fields read from the wire are kept
 * in _unknownFields and written back after the flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class DisableL2C : pb::IMessage<DisableL2C>
  {
    private static readonly pb::MessageParser<DisableL2C> _parser = new pb::MessageParser<DisableL2C>(() => new DisableL2C());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DisableL2C> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the reflection class's message list, so the index must stay in
      // step with that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DisableL2C() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DisableL2C(DisableL2C other) : this() {
      // The bool is a value type, so assignment copies it; only the unknown-field set needs a
      // cloning call.
      isL2CDisabled_ = other.isL2CDisabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DisableL2C Clone() {
      return new DisableL2C(this);
    }

    /// <summary>Field number for the "isL2CDisabled" field.</summary>
    public const int IsL2CDisabledFieldNumber = 1;
    private bool isL2CDisabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsL2CDisabled {
      get { return isL2CDisabled_; }
      set {
        isL2CDisabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DisableL2C);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DisableL2C other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsL2CDisabled != other.IsL2CDisabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true enters the hash. A false flag with no unknown fields hashes to 1, the same as a
      // fresh instance.
      if (IsL2CDisabled != false) hash ^= IsL2CDisabled.GetHashCode();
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
      if (IsL2CDisabled != false) {
        // Tag 8 is field 1 with wire type 0 (varint). WriteBool writes true as the single varint
        // byte 1.
        output.WriteRawTag(8);
        output.WriteBool(IsL2CDisabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsL2CDisabled != false) {
        // A written bool always takes exactly two bytes, one for tag 8 and one for the value, so
        // no size computation is needed.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DisableL2C other) {
      if (other == null) {
        return;
      }
      // Because false is skipped, merging can set the flag to true but can never turn it back to
      // false. To clear the flag, assign the property directly.
      if (other.IsL2CDisabled != false) {
        IsL2CDisabled = other.IsL2CDisabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends at tag 0, which marks the end of the input or of the current limit. If field
      // 1 appears twice, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // ReadBool reads a varint and treats any non-zero value as true.
          case 8: {
            IsL2CDisabled = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
