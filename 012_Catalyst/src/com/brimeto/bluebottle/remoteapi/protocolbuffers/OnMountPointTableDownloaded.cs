/*
 * Holds the callback message that carries a mount point table as a repeated list of
 * MountPointRecord messages under field 1. Parsing appends each field 1 entry to mountPointRecord_
 * through one shared codec, and other fields go into _unknownFields. WriteTo and CalculateSize
 * walk the list with that same codec, so the size CalculateSize reports matches what WriteTo
 * writes. The list is created once and never replaced; callers change its contents through the
 * MountPointRecord property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnMountPointTableDownloaded : pb::IMessage<OnMountPointTableDownloaded>
  {
    private static readonly pb::MessageParser<OnMountPointTableDownloaded> _parser = new pb::MessageParser<OnMountPointTableDownloaded>(() => new OnMountPointTableDownloaded());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnMountPointTableDownloaded> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnMountPointTableDownloaded() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnMountPointTableDownloaded(OnMountPointTableDownloaded other) : this() {
      // The list is cloned so that the copy and the original do not share one list instance;
      // adding to one leaves the other unchanged.
      mountPointRecord_ = other.mountPointRecord_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnMountPointTableDownloaded Clone() {
      return new OnMountPointTableDownloaded(this);
    }

    /// <summary>Field number for the "mountPointRecord" field.</summary>
    public const int MountPointRecordFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited: (1 &lt;&lt; 3) | 2 = 10. Each record
    /// is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord> _repeated_mountPointRecord_codec
        = pb::FieldCodec.ForMessage(10, global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so the list can be filled or cleared but never
    /// swapped for another one or set to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord> mountPointRecord_ = new pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord> MountPointRecord {
      get { return mountPointRecord_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnMountPointTableDownloaded);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnMountPointTableDownloaded other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same records in
      // a different order make the messages unequal.
      if(!mountPointRecord_.Equals(other.mountPointRecord_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= mountPointRecord_.GetHashCode();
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
      // Records are written first, then unknown fields; an empty list writes nothing.
      mountPointRecord_.WriteTo(output, _repeated_mountPointRecord_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each record costs its tag byte, its length prefix and its own size: a 5-byte record adds 1
      // + 1 + 5 = 7.
      size += mountPointRecord_.CalculateSize(_repeated_mountPointRecord_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnMountPointTableDownloaded other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with 2 records into one holding 3 leaves
      // 5.
      mountPointRecord_.Add(other.mountPointRecord_);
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
            // Each field 1 occurrence adds its entry to the end of the list, so records spread
            // across the stream collect in arrival order.
            mountPointRecord_.AddEntriesFrom(input, _repeated_mountPointRecord_codec);
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
