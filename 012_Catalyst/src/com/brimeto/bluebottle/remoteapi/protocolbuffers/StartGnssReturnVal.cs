/*
 * Holds one boolean outcome, IsStartGnssSuccess, in a Google.Protobuf message and handles its wire
 * encoding. A parse through Parser starts from an empty instance that MergeFrom(CodedInputStream)
 * fills. CalculateSize and WriteTo both treat false as absent and must keep agreeing on that.
 * Unknown tags are stored in _unknownFields and re-emitted on write, and Equals, GetHashCode,
 * Clone and merging include them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartGnssReturnVal : pb::IMessage<StartGnssReturnVal>
  {
    /// <summary>
    /// Shared parser whose factory returns the blank instance that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<StartGnssReturnVal> _parser = new pb::MessageParser<StartGnssReturnVal>(() => new StartGnssReturnVal());
    /// <summary>
    /// Null until unrecognized data arrives, so every use is guarded.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartGnssReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the message list of BlueBottleStatusReflection, so the
      // index depends on that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnssReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnssReturnVal(StartGnssReturnVal other) : this() {
      // The bool copies by value, and the unknown fields are given a separate set.
      isStartGnssSuccess_ = other.isStartGnssSuccess_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnssReturnVal Clone() {
      return new StartGnssReturnVal(this);
    }

    /// <summary>Field number for the "isStartGnssSuccess" field.</summary>
    public const int IsStartGnssSuccessFieldNumber = 1;
    private bool isStartGnssSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStartGnssSuccess {
      get { return isStartGnssSuccess_; }
      set {
        isStartGnssSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartGnssReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartGnssReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when the flags match and the preserved unknown fields match too.
      if (IsStartGnssSuccess != other.IsStartGnssSuccess) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // False contributes nothing, so a default instance without unknown fields hashes to 1.
      if (IsStartGnssSuccess != false) hash ^= IsStartGnssSuccess.GetHashCode();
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
      // False is the proto3 default and is omitted, so such a message can serialize to zero bytes.
      // Tag 8 is field 1 with varint wire type.
      if (IsStartGnssSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsStartGnssSuccess);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsStartGnssSuccess != false) {
        // Tag byte plus one varint byte, so true always costs 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartGnssReturnVal other) {
      if (other == null) {
        return;
      }
      // A false source never overwrites, so merging cannot turn a true flag back to false.
      if (other.IsStartGnssSuccess != false) {
        IsStartGnssSuccess = other.IsStartGnssSuccess;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type (4) stops parsing here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag but 8 is stored as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last one wins.
            IsStartGnssSuccess = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
