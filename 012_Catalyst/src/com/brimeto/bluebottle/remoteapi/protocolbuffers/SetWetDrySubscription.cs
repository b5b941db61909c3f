/*
 * Carries one 32-bit integer, WetDrySubscriptionMask, as a Google.Protobuf message and moves it to
 * and from the wire format. Reading goes through Parser, which creates an empty instance and calls
 * MergeFrom(CodedInputStream). Writing uses CalculateSize and then WriteTo, which agree on leaving
 * out a mask of zero. Unrecognized fields are collected in _unknownFields and written out again,
 * and copying, equality and hashing all take them into account.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetWetDrySubscription : pb::IMessage<SetWetDrySubscription>
  {
    /// <summary>
    /// A single shared parser whose factory supplies the blank instance that each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<SetWetDrySubscription> _parser = new pb::MessageParser<SetWetDrySubscription>(() => new SetWetDrySubscription());
    /// <summary>
    /// Null until an unknown tag is read or merged, so each use is guarded by a null check.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetWetDrySubscription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in the message list of
      // BluebottleServiceMethodReflection, so the index has to match the order of messages in that
      // descriptor.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetWetDrySubscription() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetWetDrySubscription(SetWetDrySubscription other) : this() {
      // The int is copied by value, and the copy gets its own set of unknown fields.
      wetDrySubscriptionMask_ = other.wetDrySubscriptionMask_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetWetDrySubscription Clone() {
      return new SetWetDrySubscription(this);
    }

    /// <summary>Field number for the "wetDrySubscriptionMask" field.</summary>
    public const int WetDrySubscriptionMaskFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, the proto3 default, which the serializing methods treat as not set.
    /// </summary>
    private int wetDrySubscriptionMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WetDrySubscriptionMask {
      get { return wetDrySubscriptionMask_; }
      set {
        wetDrySubscriptionMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetWetDrySubscription);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetWetDrySubscription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Masks are compared as plain integers, and then the unknown fields must match as well.
      if (WetDrySubscriptionMask != other.WetDrySubscriptionMask) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero mask adds nothing, so a default instance with no unknown fields hashes to 1.
      if (WetDrySubscriptionMask != 0) hash ^= WetDrySubscriptionMask.GetHashCode();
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
      // A zero mask is not written. Tag 8 is field 1 with varint wire type.
      if (WetDrySubscriptionMask != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WetDrySubscriptionMask);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WetDrySubscriptionMask != 0) {
        // One tag byte plus the varint length of the value: 5 gives 1 + 1 = 2 bytes, and 300 gives
        // 1 + 2 = 3. A negative value is sign-extended to 10 varint bytes, so -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WetDrySubscriptionMask);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetWetDrySubscription other) {
      if (other == null) {
        return;
      }
      // Only a nonzero mask overwrites the current one, so merging can never bring the mask back
      // to 0.
      if (other.WetDrySubscriptionMask != 0) {
        WetDrySubscriptionMask = other.WetDrySubscriptionMask;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type (4) stops parsing and returns control to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 are preserved as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The varint is read as a signed 32-bit value, and a repeated tag 8 overwrites the
            // earlier value, so the last one wins.
            WetDrySubscriptionMask = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
