/*
 * Describes one mount point with three strings, MountPointName, Format and NavSystem, and converts
 * them to and from the protocol buffer wire format. Each string starts empty and its setter
 * rejects null, so every member can read .Length without a null check. An empty string acts as
 * unset and is skipped when writing, sizing, hashing and merging. Fields 1 to 3 are
 * length-delimited, with tags 10, 18 and 26. Unrecognised tags land in _unknownFields and are
 * written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class MountPointRecord : pb::IMessage<MountPointRecord>
  {
    private static readonly pb::MessageParser<MountPointRecord> _parser = new pb::MessageParser<MountPointRecord>(() => new MountPointRecord());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MountPointRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is entry 6 of BlueBottleCallBackMethodReflection's message list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MountPointRecord() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MountPointRecord(MountPointRecord other) : this() {
      mountPointName_ = other.mountPointName_;
      format_ = other.format_;
      navSystem_ = other.navSystem_;
      // Strings are immutable, so sharing them with the source is enough; only the unknown-field
      // set is cloned.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MountPointRecord Clone() {
      return new MountPointRecord(this);
    }

    /// <summary>Field number for the "mountPointName" field.</summary>
    public const int MountPointNameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, which the .Length checks in the methods below
    /// rely on.
    /// </summary>
    private string mountPointName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MountPointName {
      get { return mountPointName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a null is never stored; to mark
        // the field unset, assign an empty string.
        mountPointName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 2;
    private string format_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Format {
      get { return format_; }
      set {
        format_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "navSystem" field.</summary>
    public const int NavSystemFieldNumber = 3;
    private string navSystem_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NavSystem {
      get { return navSystem_; }
      set {
        navSystem_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MountPointRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MountPointRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by ordinal value, so records whose names differ only in letter case are
      // unequal.
      if (MountPointName != other.MountPointName) return false;
      if (Format != other.Format) return false;
      if (NavSystem != other.NavSystem) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the hash, so a record with all strings empty and no unknown
      // fields hashes to 1.
      if (MountPointName.Length != 0) hash ^= MountPointName.GetHashCode();
      if (Format.Length != 0) hash ^= Format.GetHashCode();
      if (NavSystem.Length != 0) hash ^= NavSystem.GetHashCode();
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
      if (MountPointName.Length != 0) {
        // Tag 10 is field 1 with wire type 2. WriteString writes the UTF-8 byte count as a varint,
        // followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(MountPointName);
      }
      if (Format.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Format);
      }
      if (NavSystem.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NavSystem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MountPointName.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a 4-character ASCII
        // name gives 1 + 1 + 4 = 6 bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MountPointName);
      }
      if (Format.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Format);
      }
      if (NavSystem.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NavSystem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MountPointRecord other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so a merge can replace a value but cannot clear it.
      if (other.MountPointName.Length != 0) {
        MountPointName = other.MountPointName;
      }
      if (other.Format.Length != 0) {
        Format = other.Format;
      }
      if (other.NavSystem.Length != 0) {
        NavSystem = other.NavSystem;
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
          case 10: {
            // ReadString decodes UTF-8 and the setter stores the result; if the tag repeats, the
            // last value wins.
            MountPointName = input.ReadString();
            break;
          }
          case 18: {
            Format = input.ReadString();
            break;
          }
          case 26: {
            NavSystem = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
