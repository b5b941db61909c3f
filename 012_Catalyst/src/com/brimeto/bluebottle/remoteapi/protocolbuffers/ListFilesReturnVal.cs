/*
 * Carries a list of file-name strings in repeated field 1 and converts it to and from the protocol
 * buffer wire format. One static codec for tag 10 is shared by WriteTo, CalculateSize and the
 * parse loop, so all three agree on how each entry is framed. The list is created once per
 * instance and exposed only through a getter, so callers change it in place. Merging appends
 * entries rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class ListFilesReturnVal : pb::IMessage<ListFilesReturnVal>
  {
    private static readonly pb::MessageParser<ListFilesReturnVal> _parser = new pb::MessageParser<ListFilesReturnVal>(() => new ListFilesReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ListFilesReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is entry 28 of BlueBottleStatusReflection's message list, not the
      // service-method descriptor that ListFiles uses.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListFilesReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListFilesReturnVal(ListFilesReturnVal other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding to one instance does not change
      // the other; the strings themselves are immutable.
      filesNamesList_ = other.filesNamesList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListFilesReturnVal Clone() {
      return new ListFilesReturnVal(this);
    }

    /// <summary>Field number for the "filesNamesList" field.</summary>
    public const int FilesNamesListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each name is written with its own
    /// tag, then a length prefix, then its UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_filesNamesList_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly and never null. An empty list writes nothing and adds 0 to the size.
    /// </summary>
    private readonly pbc::RepeatedField<string> filesNamesList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> FilesNamesList {
      get { return filesNamesList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ListFilesReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ListFilesReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same names in another
      // order are not equal.
      if(!filesNamesList_.Equals(other.filesNamesList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list always contributes to the hash, even when it is empty.
      hash ^= filesNamesList_.GetHashCode();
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
      // Writes one tag and length-prefixed string per entry, in list order.
      filesNamesList_.WriteTo(output, _repeated_filesNamesList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += filesNamesList_.CalculateSize(_repeated_filesNamesList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ListFilesReturnVal other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after this one's and keeps duplicates; for example, [a,b]
      // merged with [b] becomes [a,b,b].
      filesNamesList_.Add(other.filesNamesList_);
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
          case 10: {
            // Adds the entry read for this tag to the end of the list, so names keep their order
            // from the wire.
            filesNamesList_.AddEntriesFrom(input, _repeated_filesNamesList_codec);
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
