/*
 * Carries a single string, GgkxPath, as a Protocol Buffers message, with the members that copy,
 * compare, hash, size, write and read it. Writers call CalculateSize and then WriteTo. Readers go
 * through Parser, which builds an empty instance and fills it through MergeFrom(CodedInputStream).
 * An empty string is the field's default and is never written, so an empty path and an absent one
 * look the same on the wire. Tags the reader does not recognise are kept in _unknownFields and
 * emitted again by WriteTo, so they survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SetGgkxLogPath : pb::IMessage<SetGgkxLogPath>
  {
    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh, default-valued
    /// instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<SetGgkxLogPath> _parser = new pb::MessageParser<SetGgkxLogPath>(() => new SetGgkxLogPath());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, and every method
    /// checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetGgkxLogPath> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in the service reflection file's message
      // list, so the index is tied to that file's message order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGgkxLogPath() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGgkxLogPath(SetGgkxLogPath other) : this() {
      ggkxPath_ = other.ggkxPath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetGgkxLogPath Clone() {
      return new SetGgkxLogPath(this);
    }

    /// <summary>Field number for the "ggkxPath" field.</summary>
    public const int GgkxPathFieldNumber = 1;
    private string ggkxPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GgkxPath {
      get { return ggkxPath_; }
      set {
        // Null is rejected with an exception, so the backing string is never null and the Length
        // checks elsewhere need no null guard; assign "" to clear the path.
        ggkxPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetGgkxLogPath);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetGgkxLogPath other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the path ordinally, then the unknown-field sets; two null sets compare equal
      // through object.Equals.
      if (GgkxPath != other.GgkxPath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty path is skipped, just as WriteTo omits it, so an empty message with no unknown
      // fields hashes to the seed value 1.
      if (GgkxPath.Length != 0) hash ^= GgkxPath.GetHashCode();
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
      if (GgkxPath.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, length-delimited; WriteString then writes a
        // varint byte length followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(GgkxPath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GgkxPath.Length != 0) {
        // One byte for tag 10 plus ComputeStringSize, which counts the length prefix and the UTF-8
        // bytes; for example "abc" costs 1 + 1 + 3 = 5 bytes. This total has to match what WriteTo
        // writes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GgkxPath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetGgkxLogPath other) {
      if (other == null) {
        return;
      }
      // Only a non-empty path overwrites this one, so merging a message whose path is empty cannot
      // clear an existing value.
      if (other.GgkxPath.Length != 0) {
        GgkxPath = other.GgkxPath;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; returning here hands that tag back to the reader of an enclosing
      // group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 is kept as it was read, rather than failing the parse, so
            // WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 appears more than once, the last value read wins.
            GgkxPath = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
