/*
 * Carries one string field, FileName, as a protocol buffers message that can be copied, compared,
 * hashed, sized, written and read. The empty string is the default and is treated as absent: it is
 * not written, hashed or merged in. Unrecognised fields read from the wire are kept in
 * _unknownFields and written back after FileName.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class DeleteFile : pb::IMessage<DeleteFile>
  {
    private static readonly pb::MessageParser<DeleteFile> _parser = new pb::MessageParser<DeleteFile>(() => new DeleteFile());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteFile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFile() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFile(DeleteFile other) : this() {
      // Strings are immutable, so the copy can share the same string instance.
      fileName_ = other.fileName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFile Clone() {
      return new DeleteFile(this);
    }

    /// <summary>Field number for the "fileName" field.</summary>
    public const int FileNameFieldNumber = 1;
    /// <summary>
    /// Initialised to the empty string so that Length can be read on any instance. The setter's
    /// CheckNotNull throws on null, which keeps the field non-null.
    /// </summary>
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteFile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteFile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares by content with ordinal rules, so equal names read from
      // different streams match.
      if (FileName != other.FileName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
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
      if (FileName.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 with wire type 2. WriteString writes the UTF-8 byte count as a varint,
        // then the UTF-8 bytes.
        output.WriteString(FileName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileName.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes, not characters. The name 'é.txt' is 5 characters
        // but 6 bytes, so the field costs 1 tag byte + 1 length byte + 6 data bytes = 8 bytes.
        // This total must match WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteFile other) {
      if (other == null) {
        return;
      }
      // A merge cannot clear FileName, because an empty name in other is skipped.
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 0 ends the loop at the end of the input or of the current limit. A repeated field 1
      // overwrites the earlier name.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Only field 1 as a length-delimited value is read as FileName. Any other tag lands in
          // the unknown fields.
          case 10: {
            FileName = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
