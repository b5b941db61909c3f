/*
 * Carries one boolean result as protobuf field 1, plus an unknown-field set for any other tags
 * that are read. False is the default and is never written: WriteTo, CalculateSize, GetHashCode
 * and MergeFrom(message) all skip the flag while it is false, so a false result and an absent one
 * look the same on the wire. Parsing through the static parser runs MergeFrom(CodedInputStream),
 * which sets the flag from tag 8 and keeps everything else as unknown fields. Its descriptor is
 * taken from the status reflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StopT0xLoggingReturnVal : pb::IMessage<StopT0xLoggingReturnVal>
  {
    /// <summary>
    /// A shared parser; its factory supplies a new instance, which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<StopT0xLoggingReturnVal> _parser = new pb::MessageParser<StopT0xLoggingReturnVal>(() => new StopT0xLoggingReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StopT0xLoggingReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexed into the status reflection descriptor's message list, so the number must match
      // this type's position there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopT0xLoggingReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopT0xLoggingReturnVal(StopT0xLoggingReturnVal other) : this() {
      // The copy takes the flag and then the unknown set; a field added to this class without a
      // line here would be lost by Clone.
      isStopT0XLoggingSuccess_ = other.isStopT0XLoggingSuccess_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopT0xLoggingReturnVal Clone() {
      return new StopT0xLoggingReturnVal(this);
    }

    /// <summary>Field number for the "isStopT0xLoggingSuccess" field.</summary>
    public const int IsStopT0XLoggingSuccessFieldNumber = 1;
    /// <summary>
    /// Defaults to false, which is also how an absent field reads after parsing.
    /// </summary>
    private bool isStopT0XLoggingSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStopT0XLoggingSuccess {
      get { return isStopT0XLoggingSuccess_; }
      set {
        isStopT0XLoggingSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StopT0xLoggingReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StopT0xLoggingReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The flags are compared first, so a mismatch returns before the unknown sets are looked at.
      if (IsStopT0XLoggingSuccess != other.IsStopT0XLoggingSuccess) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a true flag changes the hash, so a false instance with no unknown fields hashes to 1,
      // just as a new instance does, which fits Equals.
      if (IsStopT0XLoggingSuccess != false) hash ^= IsStopT0XLoggingSuccess.GetHashCode();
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
      if (IsStopT0XLoggingSuccess != false) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(IsStopT0XLoggingSuccess);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsStopT0XLoggingSuccess != false) {
        // One byte for tag 8 and one for the bool varint, so a true result with no unknown fields
        // is 2 bytes, 0x08 0x01; a false one with none is 0.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StopT0xLoggingReturnVal other) {
      if (other == null) {
        return;
      }
      // Only a true source flag is copied, so a merge can set the result to true but can never
      // reset it to false.
      if (other.IsStopT0XLoggingSuccess != false) {
        IsStopT0XLoggingSuccess = other.IsStopT0XLoggingSuccess;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits give the wire type, and 4 is end-group, which ends an enclosing group
      // rather than opening a field here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // The same field number sent with another wire type gives a different tag, falls to the
          // default branch and is kept as unknown.
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last one read wins.
            IsStopT0XLoggingSuccess = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
