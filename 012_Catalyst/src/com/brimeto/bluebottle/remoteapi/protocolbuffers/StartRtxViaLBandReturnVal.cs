/*
 * Holds the connection status from starting RTX over L-Band, as a protocol buffers message whose
 * descriptor sits at index 20 of the BlueBottleStatusReflection list. The stream MergeFrom reads
 * it, WriteTo writes it, and CalculateSize must count exactly the bytes WriteTo emits. The copy
 * constructor, Clone and MergeFrom(other) move state between instances. ConnectionStatus.Success
 * is treated as unset throughout: it is the initial value, it is skipped when writing, hashing and
 * merging, and an empty payload parses back to Success. Unrecognised fields go into _unknownFields
 * and are written back unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartRtxViaLBandReturnVal : pb::IMessage<StartRtxViaLBandReturnVal>
  {
    /// <summary>
    /// One static parser serves all callers and builds a fresh instance for each message.
    /// </summary>
    private static readonly pb::MessageParser<StartRtxViaLBandReturnVal> _parser = new pb::MessageParser<StartRtxViaLBandReturnVal>(() => new StartRtxViaLBandReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartRtxViaLBandReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 20 in the status reflection file; moving messages there means this index has
      // to change.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLBandReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLBandReturnVal(StartRtxViaLBandReturnVal other) : this() {
      // Copying the enum by value plus cloning the unknown fields gives a copy that does not share
      // state with the source.
      connectionStatus_ = other.connectionStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLBandReturnVal Clone() {
      return new StartRtxViaLBandReturnVal(this);
    }

    /// <summary>Field number for the "ConnectionStatus" field.</summary>
    public const int ConnectionStatusFieldNumber = 1;
    /// <summary>
    /// The initializer sets Success up front, so an instance that was never read already holds the
    /// default.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus connectionStatus_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus ConnectionStatus {
      get { return connectionStatus_; }
      set {
        connectionStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartRtxViaLBandReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartRtxViaLBandReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only if both the status and the unknown fields match; two null
      // sets count as equal.
      if (ConnectionStatus != other.ConnectionStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-Success values are XORed into the seed 1, while Success leaves the hash at 1.
      if (ConnectionStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success) hash ^= ConnectionStatus.GetHashCode();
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
      if (ConnectionStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success) {
        // Tag 8 is field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) ConnectionStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConnectionStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success) {
        // One tag byte plus the varint size of the value: 1 + 1 = 2 bytes for a small positive
        // value, 1 + 10 = 11 for a negative one.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConnectionStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartRtxViaLBandReturnVal other) {
      if (other == null) {
        return;
      }
      // A Success status in other is ignored, so only a real change of status is copied across.
      if (other.ConnectionStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success) {
        ConnectionStatus = other.ConnectionStatus;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group tag, wire type 4 in the low three bits, ends this message's fields.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 are kept raw, so fields unknown to this class still go out on the
            // next WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Any int is kept by the cast, including numbers with no named ConnectionStatus
            // member.
            ConnectionStatus = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
