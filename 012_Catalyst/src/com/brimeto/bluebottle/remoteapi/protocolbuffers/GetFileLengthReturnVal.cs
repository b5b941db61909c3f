/*
 * Holds one unsigned 32-bit number, FileLength, as field 1 and converts it to and from the wire
 * format as a varint. Zero is the default and is not written, so an unset length and a zero length
 * look the same after parsing. For the same reason, MergeFrom(GetFileLengthReturnVal) copies only
 * non-zero values. CalculateSize counts the same bytes that WriteTo emits, and unrecognised fields
 * survive parsing in _unknownFields and are written after field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class GetFileLengthReturnVal : pb::IMessage<GetFileLengthReturnVal>
  {
    /// <summary>
    /// Shared parser; each parse starts from an instance with FileLength at 0.
    /// </summary>
    private static readonly pb::MessageParser<GetFileLengthReturnVal> _parser = new pb::MessageParser<GetFileLengthReturnVal>(() => new GetFileLengthReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetFileLengthReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFileLengthReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFileLengthReturnVal(GetFileLengthReturnVal other) : this() {
      // A plain value copy; uint has no shared state.
      fileLength_ = other.fileLength_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFileLengthReturnVal Clone() {
      return new GetFileLengthReturnVal(this);
    }

    /// <summary>Field number for the "fileLength" field.</summary>
    public const int FileLengthFieldNumber = 1;
    /// <summary>
    /// Unsigned, so values run from 0 to 4,294,967,295 and no negative length can be stored.
    /// </summary>
    private uint fileLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FileLength {
      get { return fileLength_; }
      set {
        fileLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetFileLengthReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetFileLengthReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the field and the unknown fields must match for two instances to be equal.
      if (FileLength != other.FileLength) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so a default instance hashes to the seed 1.
      if (FileLength != 0) hash ^= FileLength.GetHashCode();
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
      if (FileLength != 0) {
        // Tag 8 is field number 1 shifted left three bits plus wire type 0, the varint encoding.
        output.WriteRawTag(8);
        output.WriteUInt32(FileLength);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileLength != 0) {
        // A varint carries 7 bits per byte, so 1 to 127 takes 1 byte, 300 takes 2, and values of
        // 2^28 or more take 5. FileLength = 300 gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FileLength);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetFileLengthReturnVal other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so it never overwrites a length already held.
      if (other.FileLength != 0) {
        FileLength = other.FileLength;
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
          // Field 1 matches only when sent as a varint, and a repeated occurrence replaces the
          // earlier value.
          case 8: {
            FileLength = input.ReadUInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
