/*
 * Carries two boolean switches, IsMetisLoggingEnabled and IsAtlLoggingEnabled, as protobuf fields
 * 1 and 2, plus unknown fields met while parsing. False is the proto3 default, so a false flag is
 * not written, not hashed and not copied by MergeFrom(other). As a result, merging can turn a flag
 * on but never off. Parse through Parser or MergeFrom(CodedInputStream), and serialise with
 * CalculateSize and WriteTo, which must agree on the emitted fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class InputLoggingOptions : pb::IMessage<InputLoggingOptions>
  {
    private static readonly pb::MessageParser<InputLoggingOptions> _parser = new pb::MessageParser<InputLoggingOptions>(() => new InputLoggingOptions());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InputLoggingOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 in the MessageTypes list of the same reflection class as GetServiceExpiryTime.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InputLoggingOptions() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InputLoggingOptions(InputLoggingOptions other) : this() {
      // Both flags are value types, so the copy holds independent values.
      isMetisLoggingEnabled_ = other.isMetisLoggingEnabled_;
      isAtlLoggingEnabled_ = other.isAtlLoggingEnabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InputLoggingOptions Clone() {
      return new InputLoggingOptions(this);
    }

    /// <summary>Field number for the "isMetisLoggingEnabled" field.</summary>
    public const int IsMetisLoggingEnabledFieldNumber = 1;
    private bool isMetisLoggingEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMetisLoggingEnabled {
      get { return isMetisLoggingEnabled_; }
      set {
        isMetisLoggingEnabled_ = value;
      }
    }

    /// <summary>Field number for the "isAtlLoggingEnabled" field.</summary>
    public const int IsAtlLoggingEnabledFieldNumber = 2;
    private bool isAtlLoggingEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAtlLoggingEnabled {
      get { return isAtlLoggingEnabled_; }
      set {
        isAtlLoggingEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InputLoggingOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InputLoggingOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared in field order before the unknown fields.
      if (IsMetisLoggingEnabled != other.IsMetisLoggingEnabled) return false;
      if (IsAtlLoggingEnabled != other.IsAtlLoggingEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Boolean.GetHashCode returns 1 for true. Example: with both flags true the hash runs 1,
      // then 1 ^ 1 = 0, then 0 ^ 1 = 1, so it matches an instance with both false; the hash alone
      // cannot tell them apart.
      if (IsMetisLoggingEnabled != false) hash ^= IsMetisLoggingEnabled.GetHashCode();
      if (IsAtlLoggingEnabled != false) hash ^= IsAtlLoggingEnabled.GetHashCode();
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
      if (IsMetisLoggingEnabled != false) {
        // Tag 8 is (field 1 << 3) | wire type 0, the varint encoding used for bools.
        output.WriteRawTag(8);
        output.WriteBool(IsMetisLoggingEnabled);
      }
      if (IsAtlLoggingEnabled != false) {
        // Tag 16 is (field 2 << 3) | wire type 0.
        output.WriteRawTag(16);
        output.WriteBool(IsAtlLoggingEnabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsMetisLoggingEnabled != false) {
        // A true flag costs a one-byte tag plus a one-byte varint, so both set gives 4 bytes and
        // neither set gives 0.
        size += 1 + 1;
      }
      if (IsAtlLoggingEnabled != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InputLoggingOptions other) {
      if (other == null) {
        return;
      }
      // A false in other is skipped, so a flag already true here stays true after the merge.
      if (other.IsMetisLoggingEnabled != false) {
        IsMetisLoggingEnabled = other.IsMetisLoggingEnabled;
      }
      if (other.IsAtlLoggingEnabled != false) {
        IsAtlLoggingEnabled = other.IsAtlLoggingEnabled;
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
      // Field order in the stream does not matter; when a tag repeats, the last value read wins.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadBool reads a varint and returns true for any non-zero value.
            IsMetisLoggingEnabled = input.ReadBool();
            break;
          }
          case 16: {
            IsAtlLoggingEnabled = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
