#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartT0xLogging : pb::IMessage<StartT0xLogging>
  {
    /// <summary>
    /// Shared parser whose factory hands each parse a new empty request.
    /// </summary>
    private static readonly pb::MessageParser<StartT0xLogging> _parser = new pb::MessageParser<StartT0xLogging>(() => new StartT0xLogging());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartT0xLogging> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the service-method reflection class's message list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartT0xLogging() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartT0xLogging(StartT0xLogging other) : this() {
      // Strings are immutable, so sharing the reference still gives an independent copy.
      t0XPath_ = other.t0XPath_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartT0xLogging Clone() {
      return new StartT0xLogging(this);
    }

    /// <summary>Field number for the "t0xPath" field.</summary>
    public const int T0XPathFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so T0XPath is never null and the
    /// Length checks below cannot throw.
    /// </summary>
    private string t0XPath_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string T0XPath {
      get { return t0XPath_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, and the previous value is kept.
        t0XPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartT0xLogging);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartT0xLogging other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares content ordinally.
      if (T0XPath != other.T0XPath) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty path adds nothing, so an empty request with no unknown fields hashes to 1.
      if (T0XPath.Length != 0) hash ^= T0XPath.GetHashCode();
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
      if (T0XPath.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteString
        // writes a length prefix before the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(T0XPath);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (T0XPath.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 byte count; a 20-character ASCII path
        // takes 1 + 1 + 20 = 22 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(T0XPath);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartT0xLogging other) {
      if (other == null) {
        return;
      }
      // An empty path in the other message does not clear this one.
      if (other.T0XPath.Length != 0) {
        T0XPath = other.T0XPath;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Reading stops at an end-group tag, which has wire type 4.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept so they survive re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 appears more than once, each later value replaces the earlier one, so the
            // last path read wins.
            T0XPath = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
