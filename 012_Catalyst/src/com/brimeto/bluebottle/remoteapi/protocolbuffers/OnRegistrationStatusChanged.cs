/*
 * Holds the callback message that reports a registration status change as one enum field,
 * RegistrationStatus, numbered 1. The field starts at
 * RegistrationStatus.RegisteredAsControllerOfService, and that value is treated as the default:
 * WriteTo and CalculateSize skip it, GetHashCode leaves it out, and MergeFrom(other) ignores it. A
 * message holding that value therefore writes no bytes for the field, and a reader gets the value
 * back only because it is also the initial value. Fields this type does not know are kept in
 * _unknownFields and written after the status.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnRegistrationStatusChanged : pb::IMessage<OnRegistrationStatusChanged>
  {
    private static readonly pb::MessageParser<OnRegistrationStatusChanged> _parser = new pb::MessageParser<OnRegistrationStatusChanged>(() => new OnRegistrationStatusChanged());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnRegistrationStatusChanged> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRegistrationStatusChanged() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRegistrationStatusChanged(OnRegistrationStatusChanged other) : this() {
      registrationStatus_ = other.registrationStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnRegistrationStatusChanged Clone() {
      return new OnRegistrationStatusChanged(this);
    }

    /// <summary>Field number for the "registrationStatus" field.</summary>
    public const int RegistrationStatusFieldNumber = 1;
    /// <summary>
    /// This initial value is the same one tested as the default in the hashing, writing, sizing and
    /// merging below, so it must change together with those tests.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus registrationStatus_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus.RegisteredAsControllerOfService;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus RegistrationStatus {
      get { return registrationStatus_; }
      set {
        registrationStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnRegistrationStatusChanged);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnRegistrationStatusChanged other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RegistrationStatus != other.RegistrationStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A status equal to the default is left out of the hash, so a message at that status with no
      // unknown fields hashes to 1, like an empty one.
      if (RegistrationStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus.RegisteredAsControllerOfService) hash ^= RegistrationStatus.GetHashCode();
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
      if (RegistrationStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus.RegisteredAsControllerOfService) {
        // Tag 8 is field 1 with wire type 0, varint: (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        // The enum goes on the wire as its integer value, encoded as a varint.
        output.WriteEnum((int) RegistrationStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RegistrationStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus.RegisteredAsControllerOfService) {
        // One byte for the tag plus the varint size of the value: a value below 128 costs 1 byte,
        // so 2 in all, while a negative value takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RegistrationStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnRegistrationStatusChanged other) {
      if (other == null) {
        return;
      }
      // Because the default is skipped here, merging can never set a non-default status back to
      // RegisteredAsControllerOfService.
      if (other.RegistrationStatus != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus.RegisteredAsControllerOfService) {
        RegistrationStatus = other.RegistrationStatus;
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
          case 8: {
            // The integer read is cast directly, so a number the enum does not name is kept as
            // that number rather than rejected. If field 1 appears more than once, the last value
            // read wins.
            RegistrationStatus = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
