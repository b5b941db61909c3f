/*
 * Holds a read request made of three numbers, Handle, Offset and Length, and converts it to and
 * from the protobuf binary format through Google.Protobuf. WriteTo and CalculateSize visit the
 * fields in the same order and both skip any field that is zero, so the computed size matches the
 * bytes written. MergeFrom(CodedInputStream) reads those tags back, and the static Parser creates
 * fresh instances for it to fill. Tags the reader does not recognise are kept in _unknownFields,
 * written out again after the known fields, and counted by Equals and GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class ReadFile : pb::IMessage<ReadFile>
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory creates a new empty ReadFile for each
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<ReadFile> _parser = new pb::MessageParser<ReadFile>(() => new ReadFile());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadFile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the service-method descriptor's message list,
      // so this index must stay in step with the order of messages there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadFile() {
      // OnConstruction is a partial method, so this call compiles away unless another part of the
      // partial class gives it a body; the copy constructor also reaches it through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadFile(ReadFile other) : this() {
      // All three fields are value types, so plain assignment makes an independent copy, and
      // unknown fields are cloned so that later merges into the copy leave the source unchanged.
      handle_ = other.handle_;
      offset_ = other.offset_;
      length_ = other.length_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadFile Clone() {
      return new ReadFile(this);
    }

    /// <summary>Field number for the "handle" field.</summary>
    public const int HandleFieldNumber = 1;
    /// <summary>
    /// The handle is signed, so a negative value is sign-extended on the wire: -1 costs a 1-byte
    /// tag plus 10 varint bytes, while 5 costs 1 plus 1.
    /// </summary>
    private int handle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Handle {
      get { return handle_; }
      set {
        handle_ = value;
      }
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 2;
    private uint offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    /// <summary>Field number for the "length" field.</summary>
    public const int LengthFieldNumber = 3;
    private uint length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadFile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadFile other) {
      // Null, or an object of another type turned into null by the as-cast in Equals(object), is
      // never equal, and the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handle != other.Handle) return false;
      if (Offset != other.Offset) return false;
      if (Length != other.Length) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-zero field, and zero fields are skipped just as
      // they are left off the wire.
      if (Handle != 0) hash ^= Handle.GetHashCode();
      if (Offset != 0) hash ^= Offset.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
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
        // Tag 8 is field 1 shifted left by 3 with wire type 0 (varint); 16 and 24 below are fields
        // 2 and 3 in the same way.
        output.WriteRawTag(8);
        output.WriteInt32(Handle);
      }
      if (Offset != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Offset);
      }
      if (Length != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Length);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Handle != 0) {
        // Each present field costs one tag byte plus its varint length, so Handle 5, Offset 300
        // and Length 0 give (1+1)+(1+2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Handle);
      }
      if (Offset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Offset);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Length);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadFile other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field to zero.
      if (other.Handle != 0) {
        Handle = other.Handle;
      }
      if (other.Offset != 0) {
        Offset = other.Offset;
      }
      if (other.Length != 0) {
        Length = other.Length;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, and returning here leaves it for an enclosing group
      // reader; at the end of input ReadTag returns 0, which stops the loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with another wire
            // type, is stored as an unknown field rather than discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a tag repeats, each read overwrites the previous value, so the last occurrence in
            // the input wins.
            Handle = input.ReadInt32();
            break;
          }
          case 16: {
            Offset = input.ReadUInt32();
            break;
          }
          case 24: {
            Length = input.ReadUInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
