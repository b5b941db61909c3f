/*
 * Holds the single boolean result IsSatelliteTypeSet in a Google.Protobuf message and converts it
 * to and from the protocol buffer wire format. Parsing goes through the shared Parser, which
 * builds an empty instance and fills it with MergeFrom(CodedInputStream). Serializing calls
 * CalculateSize to size a buffer and WriteTo to fill it, and both leave the field out when it is
 * false, so the two methods must stay in step. Tags this class does not know are kept in
 * _unknownFields and written back out, so a parse and re-serialize round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetSatelliteTypeReturnVal : pb::IMessage<SetSatelliteTypeReturnVal>
  {
    /// <summary>
    /// One parser instance is shared by all callers, and its factory creates the empty message that
    /// parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<SetSatelliteTypeReturnVal> _parser = new pb::MessageParser<SetSatelliteTypeReturnVal>(() => new SetSatelliteTypeReturnVal());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, so every method checks for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetSatelliteTypeReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in the message list of
      // BlueBottleStatusReflection, so the index must match the order of messages in that
      // descriptor.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeReturnVal() {
      // OnConstruction is a partial method, and the call does nothing unless another part of this
      // partial class implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeReturnVal(SetSatelliteTypeReturnVal other) : this() {
      // Copies the bool by value and gives the new instance its own set of unknown fields, so
      // later changes to one instance do not reach the other.
      isSatelliteTypeSet_ = other.isSatelliteTypeSet_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetSatelliteTypeReturnVal Clone() {
      return new SetSatelliteTypeReturnVal(this);
    }

    /// <summary>Field number for the "isSatelliteTypeSet" field.</summary>
    public const int IsSatelliteTypeSetFieldNumber = 1;
    private bool isSatelliteTypeSet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSatelliteTypeSet {
      get { return isSatelliteTypeSet_; }
      set {
        isSatelliteTypeSet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetSatelliteTypeReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetSatelliteTypeReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal only when the flag and the preserved unknown fields both match.
      if (IsSatelliteTypeSet != other.IsSatelliteTypeSet) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // False is skipped, so a message left at its defaults with no unknown fields hashes to 1.
      if (IsSatelliteTypeSet != false) hash ^= IsSatelliteTypeSet.GetHashCode();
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
      // False is not written at all, so a message holding only false serializes to zero bytes
      // unless unknown fields exist. Tag 8 is field 1 with varint wire type (1 << 3 | 0).
      if (IsSatelliteTypeSet != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSatelliteTypeSet);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSatelliteTypeSet != false) {
        // One byte for tag 8 plus one byte for the bool varint, so true always costs exactly 2
        // bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetSatelliteTypeReturnVal other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging from a message that holds false never resets this flag to
      // false.
      if (other.IsSatelliteTypeSet != false) {
        IsSatelliteTypeSet = other.IsSatelliteTypeSet;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, and returning here leaves the rest of the stream to
      // the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag other than 8 is kept as an unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            IsSatelliteTypeSet = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
