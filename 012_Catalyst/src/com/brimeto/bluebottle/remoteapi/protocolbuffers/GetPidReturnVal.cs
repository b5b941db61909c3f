/*
 * Holds one signed 32-bit integer, Pid, as field 1 and converts it to and from the wire format as
 * a varint. A zero Pid is the default and is not written, so zero and unset look the same after
 * parsing, and a merge from another instance never copies a zero. Negative values are allowed but
 * take the longest encoding. Unrecognised fields are kept in _unknownFields and written after
 * field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class GetPidReturnVal : pb::IMessage<GetPidReturnVal>
  {
    /// <summary>
    /// Shared parser; each parse begins with Pid at 0.
    /// </summary>
    private static readonly pb::MessageParser<GetPidReturnVal> _parser = new pb::MessageParser<GetPidReturnVal>(() => new GetPidReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetPidReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPidReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPidReturnVal(GetPidReturnVal other) : this() {
      // A plain int copy; there is no shared state to clone.
      pid_ = other.pid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPidReturnVal Clone() {
      return new GetPidReturnVal(this);
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 1;
    /// <summary>
    /// Any int value is accepted, including negatives, with no range check.
    /// </summary>
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetPidReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetPidReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pid != other.Pid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so a default instance hashes to the seed 1.
      if (Pid != 0) hash ^= Pid.GetHashCode();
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
      if (Pid != 0) {
        // Tag 8 is field number 1 shifted left three bits plus wire type 0, the varint encoding.
        output.WriteRawTag(8);
        output.WriteInt32(Pid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pid != 0) {
        // ComputeInt32Size gives 1 byte for 0 to 127 and up to 5 for large positive values. Any
        // negative value takes 10 bytes because it is sign-extended to 64 bits, so Pid = -1 costs
        // 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetPidReturnVal other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset, so it cannot overwrite a Pid already held.
      if (other.Pid != 0) {
        Pid = other.Pid;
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
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Field 1 matches only in varint form. Any other wire type for it, or any other field,
          // goes to the unknown fields, and a repeated field 1 leaves the last value read.
          case 8: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
