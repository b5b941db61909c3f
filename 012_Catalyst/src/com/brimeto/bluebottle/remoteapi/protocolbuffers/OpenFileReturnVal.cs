/*
 * Holds a protobuf message with one int32, FileHandle, sent as a varint in field 1. Parser creates
 * instances and fills them through MergeFrom(CodedInputStream). WriteTo and CalculateSize must
 * agree on the encoded length. A handle of 0 counts as absent: it is not written, not hashed and
 * not copied by MergeFrom(OpenFileReturnVal), so a reader cannot tell an explicit 0 from a missing
 * field. Undeclared fields are kept in _unknownFields and written back after the handle.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OpenFileReturnVal : pb::IMessage<OpenFileReturnVal>
  {
    /// <summary>
    /// One static parser shared across callers; its factory yields a new instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<OpenFileReturnVal> _parser = new pb::MessageParser<OpenFileReturnVal>(() => new OpenFileReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenFileReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by index in BlueBottleStatusReflection's message list; the index must
      // match that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileReturnVal() {
      // Runs the partial OnConstruction hook, which the language removes if no part implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileReturnVal(OpenFileReturnVal other) : this() {
      // The int is copied by value and the unknown set is cloned, so the copy is independent of
      // other.
      fileHandle_ = other.fileHandle_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenFileReturnVal Clone() {
      return new OpenFileReturnVal(this);
    }

    /// <summary>Field number for the "fileHandle" field.</summary>
    public const int FileHandleFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, the value the wire treats as absent.
    /// </summary>
    private int fileHandle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FileHandle {
      get { return fileHandle_; }
      set {
        fileHandle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenFileReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenFileReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain integer comparison; any difference in handle makes the messages unequal.
      if (FileHandle != other.FileHandle) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped, so a default instance hashes to 1.
      if (FileHandle != 0) hash ^= FileHandle.GetHashCode();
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
      if (FileHandle != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0.
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so a negative handle takes ten bytes on the
        // wire.
        output.WriteInt32(FileHandle);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileHandle != 0) {
        // The tag byte plus the varint length. FileHandle 5 gives 1 + 1 = 2, 300 gives 1 + 2 = 3,
        // and -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileHandle);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenFileReturnVal other) {
      if (other == null) {
        return;
      }
      // A zero handle in other leaves this one unchanged, so a merge cannot reset it to 0.
      if (other.FileHandle != 0) {
        FileHandle = other.FileHandle;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0 at end of input. A repeated field 1 overwrites the earlier
      // value.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 are stored as unknown, including field 1 arriving with another
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so a ten-byte negative comes
            // back as the original int.
            FileHandle = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
