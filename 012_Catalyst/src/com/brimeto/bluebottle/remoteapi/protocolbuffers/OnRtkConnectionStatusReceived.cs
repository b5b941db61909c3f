/*
 * Holds the callback message that reports a connection status for OnRtkConnectionStatusReceived: a
 * text Status as field 1 and a 64-bit integer CmrxBytes as field 2. Their defaults, the empty
 * string and 0, are skipped by WriteTo, CalculateSize, GetHashCode and MergeFrom(other), so a
 * field at its default adds no bytes on the wire. Parsing reads tags until the stream ends. It
 * assigns each recognized field through its property and keeps the rest in _unknownFields, which
 * WriteTo writes after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnRtkConnectionStatusReceived : pb::IMessage<OnRtkConnectionStatusReceived>
  {
    private static readonly pb::MessageParser<OnRtkConnectionStatusReceived> _parser = new pb::MessageParser<OnRtkConnectionStatusReceived>(() => new OnRtkConnectionStatusReceived());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnRtkConnectionStatusReceived> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRtkConnectionStatusReceived() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRtkConnectionStatusReceived(OnRtkConnectionStatusReceived other) : this() {
      status_ = other.status_;
      // Sharing the string reference is harmless because strings are immutable; the long is copied
      // by value.
      cmrxBytes_ = other.cmrxBytes_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRtkConnectionStatusReceived Clone() {
      return new OnRtkConnectionStatusReceived(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null, so the Length checks below never
    /// meet a null value.
    /// </summary>
    private string status_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Status {
      get { return status_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value; the empty string is the way
        // to clear the field.
        status_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cmrxBytes" field.</summary>
    public const int CmrxBytesFieldNumber = 2;
    private long cmrxBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CmrxBytes {
      get { return cmrxBytes_; }
      set {
        cmrxBytes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnRtkConnectionStatusReceived);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnRtkConnectionStatusReceived other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (CmrxBytes != other.CmrxBytes) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults are left out, so a message with both fields at default hashes as
      // if they were absent.
      if (Status.Length != 0) hash ^= Status.GetHashCode();
      if (CmrxBytes != 0L) hash ^= CmrxBytes.GetHashCode();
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
      if (Status.Length != 0) {
        // Tag 10 is field 1 with wire type 2: a length prefix followed by the string's UTF-8
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(Status);
      }
      if (CmrxBytes != 0L) {
        // Tag 16 is field 2 with wire type 0: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        // Written as a plain varint without zigzag, so any negative value takes the full 10 bytes.
        output.WriteInt64(CmrxBytes);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes: "abc" costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Status);
      }
      if (CmrxBytes != 0L) {
        // 300 needs a 2-byte varint, so 3 bytes in all; -1 needs 10, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CmrxBytes);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnRtkConnectionStatusReceived other) {
      if (other == null) {
        return;
      }
      // Defaults in the other message are skipped, so merging keeps this message's values and
      // cannot clear a field back to empty or 0.
      if (other.Status.Length != 0) {
        Status = other.Status;
      }
      if (other.CmrxBytes != 0L) {
        CmrxBytes = other.CmrxBytes;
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
            // Decodes a length-prefixed UTF-8 string; if field 1 repeats, the last value read
            // wins.
            Status = input.ReadString();
            break;
          }
          case 16: {
            // Reads a varint as a signed 64-bit value, matching WriteInt64.
            CmrxBytes = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
