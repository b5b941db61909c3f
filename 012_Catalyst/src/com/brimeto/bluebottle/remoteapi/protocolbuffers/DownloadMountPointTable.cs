/*
 * Holds a host name string (field 1) and an int port (field 2) as a protocol buffer message, and
 * converts it to and from the wire format. Reading goes through Parser or
 * MergeFrom(CodedInputStream): these fill the two fields by tag and keep every other tag in
 * _unknownFields. Writing uses CalculateSize and WriteTo, which skip fields at their default value
 * and put the kept unknown fields last. Equals, GetHashCode, Clone and MergeFrom(other) all read
 * the same three pieces of state, so a new field has to be handled in each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class DownloadMountPointTable : pb::IMessage<DownloadMountPointTable>
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DownloadMountPointTable> _parser = new pb::MessageParser<DownloadMountPointTable>(() => new DownloadMountPointTable());
    /// <summary>
    /// Fields read with a tag this message doesn't handle; null until one arrives, and kept so that
    /// writing the message out again doesn't drop them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DownloadMountPointTable> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 picks this message from the reflection class's descriptor list and has to match
      // its position there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadMountPointTable() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadMountPointTable(DownloadMountPointTable other) : this() {
      // Strings are immutable, so copying the reference is enough for the host name.
      fqdn_ = other.fqdn_;
      port_ = other.port_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadMountPointTable Clone() {
      return new DownloadMountPointTable(this);
    }

    /// <summary>Field number for the "fqdn" field.</summary>
    public const int FqdnFieldNumber = 1;
    private string fqdn_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fqdn {
      get { return fqdn_; }
      set {
        // Null is rejected, so Fqdn is never null and the Length checks below can't throw; an
        // empty string is the unset value.
        fqdn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 2;
    private int port_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DownloadMountPointTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DownloadMountPointTable other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared before unknown fields, so two messages with the same host and port
      // still differ if only one kept an unrecognized field.
      if (Fqdn != other.Fqdn) return false;
      if (Port != other.Port) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and mixes in only non-default fields, so an empty message hashes to
      // 1.
      if (Fqdn.Length != 0) hash ^= Fqdn.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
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
      if (Fqdn.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(Fqdn);
      }
      if (Port != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0. A port of 0 is skipped, so a
        // reader can't tell 0 from unset.
        output.WriteRawTag(16);
        output.WriteInt32(Port);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Fqdn.Length != 0) {
        // One tag byte plus the length prefix and the UTF-8 bytes; for Fqdn "abc" that is 1 + 1 +
        // 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fqdn);
      }
      if (Port != 0) {
        // For Port 8080 the varint takes two bytes, so this adds 3; a negative port takes ten
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DownloadMountPointTable other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can't clear Fqdn or reset Port to 0.
      if (other.Fqdn.Length != 0) {
        Fqdn = other.Fqdn;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group tag, and parsing of this message stops on it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags are stored rather than rejected, including field 1 or 2 sent with an
            // unexpected wire type, since the switch matches the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once, the last value read wins.
            Fqdn = input.ReadString();
            break;
          }
          case 16: {
            Port = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
