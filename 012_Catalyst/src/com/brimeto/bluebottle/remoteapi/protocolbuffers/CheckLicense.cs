/*
 * Carries one byte-string field, JavaWebToken, as a protocol buffers message that can be copied,
 * compared, hashed, sized, written and read. The empty byte string is the default and is treated
 * as absent: it is never written, never hashed and never copied in by a merge. Unrecognised fields
 * read from the wire are kept in _unknownFields and written back after the token.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class CheckLicense : pb::IMessage<CheckLicense>
  {
    private static readonly pb::MessageParser<CheckLicense> _parser = new pb::MessageParser<CheckLicense>(() => new CheckLicense());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CheckLicense> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckLicense() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckLicense(CheckLicense other) : this() {
      // ByteString is immutable, so the copy and the original can safely share one reference.
      javaWebToken_ = other.javaWebToken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CheckLicense Clone() {
      return new CheckLicense(this);
    }

    /// <summary>Field number for the "javaWebToken" field.</summary>
    public const int JavaWebTokenFieldNumber = 1;
    /// <summary>
    /// Starts as the empty byte string rather than null, so Length can be read on any instance
    /// without a null check.
    /// </summary>
    private pb::ByteString javaWebToken_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString JavaWebToken {
      get { return javaWebToken_; }
      set {
        // CheckNotNull throws on null. This keeps the field non-null for the Length checks in
        // hashing, writing, sizing and merging.
        javaWebToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CheckLicense);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CheckLicense other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's inequality operator compares contents, so two separately read tokens with the
      // same bytes count as equal.
      if (JavaWebToken != other.JavaWebToken) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (JavaWebToken.Length != 0) hash ^= JavaWebToken.GetHashCode();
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
      if (JavaWebToken.Length != 0) {
        // Tag 10 is field 1 with wire type 2, a length-delimited value. WriteBytes emits a varint
        // length followed by the raw bytes.
        output.WriteRawTag(10);
        output.WriteBytes(JavaWebToken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (JavaWebToken.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the bytes. A 5-byte token therefore costs
        // 1 tag byte + 1 length byte + 5 data bytes = 7 bytes, which must match WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(JavaWebToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CheckLicense other) {
      if (other == null) {
        return;
      }
      // A merge can replace the token but never clear it, because an empty token in other is
      // skipped.
      if (other.JavaWebToken.Length != 0) {
        JavaWebToken = other.JavaWebToken;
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
          // A token sent as field 1 with any other wire type does not match this case and ends up
          // among the unknown fields.
          case 10: {
            JavaWebToken = input.ReadBytes();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
