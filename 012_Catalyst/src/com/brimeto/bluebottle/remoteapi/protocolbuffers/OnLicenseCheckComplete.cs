/*
 * Carries two 64-bit values, LicenseValidFromTimeMs and LicenseValidTillTimeMs, as a protobuf
 * message and converts them to and from the wire format. Both are written as varints under tags 8
 * and 16, and only when they are non-zero; MergeFrom and GetHashCode skip zeros by the same rule,
 * so a zero and an absent field look the same. Parser makes an empty instance and fills it with
 * MergeFrom(CodedInputStream); any other tag is kept in _unknownFields and written back after the
 * two known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnLicenseCheckComplete : pb::IMessage<OnLicenseCheckComplete>
  {
    /// <summary>
    /// Shared factory: each parse begins with a new, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<OnLicenseCheckComplete> _parser = new pb::MessageParser<OnLicenseCheckComplete>(() => new OnLicenseCheckComplete());
    /// <summary>
    /// Null until some unrecognised tag is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnLicenseCheckComplete> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from the callback reflection descriptor's message
      // list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLicenseCheckComplete() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLicenseCheckComplete(OnLicenseCheckComplete other) : this() {
      // Both fields are longs, so assignment copies them; the unknown-field set is cloned to keep
      // the copy independent.
      licenseValidFromTimeMs_ = other.licenseValidFromTimeMs_;
      licenseValidTillTimeMs_ = other.licenseValidTillTimeMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLicenseCheckComplete Clone() {
      return new OnLicenseCheckComplete(this);
    }

    /// <summary>Field number for the "licenseValidFromTimeMs" field.</summary>
    public const int LicenseValidFromTimeMsFieldNumber = 1;
    private long licenseValidFromTimeMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LicenseValidFromTimeMs {
      get { return licenseValidFromTimeMs_; }
      set {
        licenseValidFromTimeMs_ = value;
      }
    }

    /// <summary>Field number for the "licenseValidTillTimeMs" field.</summary>
    public const int LicenseValidTillTimeMsFieldNumber = 2;
    private long licenseValidTillTimeMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LicenseValidTillTimeMs {
      get { return licenseValidTillTimeMs_; }
      set {
        licenseValidTillTimeMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-matching type becomes null through the as cast, so the result is false.
      return Equals(other as OnLicenseCheckComplete);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnLicenseCheckComplete other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LicenseValidFromTimeMs != other.LicenseValidFromTimeMs) return false;
      if (LicenseValidTillTimeMs != other.LicenseValidTillTimeMs) return false;
      // Static Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-zero values are mixed in, so an instance with both fields zero and no unknown
      // fields hashes to 1.
      int hash = 1;
      if (LicenseValidFromTimeMs != 0L) hash ^= LicenseValidFromTimeMs.GetHashCode();
      if (LicenseValidTillTimeMs != 0L) hash ^= LicenseValidTillTimeMs.GetHashCode();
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
      if (LicenseValidFromTimeMs != 0L) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint; tag 16 below is field 2 the same way.
        output.WriteRawTag(8);
        output.WriteInt64(LicenseValidFromTimeMs);
      }
      if (LicenseValidTillTimeMs != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LicenseValidTillTimeMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LicenseValidFromTimeMs != 0L) {
        // Varint length grows with the value: 1000 needs 2 bytes, giving 1 + 2 = 3, while a
        // negative value takes 10 bytes, giving 11. The zero checks must match WriteTo's.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LicenseValidFromTimeMs);
      }
      if (LicenseValidTillTimeMs != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LicenseValidTillTimeMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnLicenseCheckComplete other) {
      if (other == null) {
        return;
      }
      if (other.LicenseValidFromTimeMs != 0L) {
        LicenseValidFromTimeMs = other.LicenseValidFromTimeMs;
      }
      if (other.LicenseValidTillTimeMs != 0L) {
        LicenseValidTillTimeMs = other.LicenseValidTillTimeMs;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of the tag are the wire type, and 4 is the end-group type.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is stored rather than dropped, so it can be written back
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the field appears more than once, the last value read wins.
            LicenseValidFromTimeMs = input.ReadInt64();
            break;
          }
          case 16: {
            LicenseValidTillTimeMs = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
