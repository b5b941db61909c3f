/*
 * Carries a single 32-bit integer, Handle, as a protocol buffers message that can be copied,
 * compared, hashed, sized, written and read. Zero is the default, so a Handle of 0 is left off the
 * wire, and a parsed message without field 1 reads back as 0. Unrecognised fields are kept in
 * _unknownFields and written after Handle.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class CloseFile : pb::IMessage<CloseFile>
  {
    private static readonly pb::MessageParser<CloseFile> _parser = new pb::MessageParser<CloseFile>(() => new CloseFile());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CloseFile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseFile() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseFile(CloseFile other) : this() {
      // Handle is a value type, so assignment copies it; only the unknown-field set needs a
      // cloning call.
      handle_ = other.handle_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseFile Clone() {
      return new CloseFile(this);
    }

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    private int handle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CloseFile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CloseFile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero Handle enters the XOR. An instance with Handle 0 and no unknown fields
      // hashes to 1.
      if (Handle != 0) hash ^= Handle.GetHashCode();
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
      if (Handle != 0) {
        // Tag 8 is field 1 shifted left three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Handle);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0) {
        // The size is one tag byte plus the varint. Handle 127 takes 1 varint byte and 128 takes
        // 2, giving 2 or 3 bytes in total. A negative Handle is sign-extended to 10 varint bytes,
        // giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Handle);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CloseFile other) {
      if (other == null) {
        return;
      }
      // Merging never resets Handle to 0, because a zero in other is treated as absent and leaves
      // the current value in place.
      if (other.Handle != 0) {
        Handle = other.Handle;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops at tag 0, which marks the end of the input or of the current limit. A second
      // Handle on the wire replaces the first.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Only tag 8 is read as Handle. Field 1 sent with a different wire type falls to the
          // default branch and is kept as unknown.
          case 8: {
            Handle = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
