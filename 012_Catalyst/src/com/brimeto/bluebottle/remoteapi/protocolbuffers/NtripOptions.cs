/*
 * Carries five settings (MountPoint, UserAgent, UserName, Password and CorrectionDataType) as a
 * protobuf message and converts them to and from the protobuf wire format. Reading goes through
 * Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream); writing
 * uses CalculateSize to size the output and WriteTo to emit the bytes. A field left at its default
 * (an empty string or CorrectionDataType.Unknown) is skipped on write, skipped when merging from
 * another instance and ignored by GetHashCode, so a default value and an absent field read back
 * the same. Tags the parser does not recognise are kept in _unknownFields and written back out
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class NtripOptions : pb::IMessage<NtripOptions>
  {
    /// <summary>
    /// Shared factory: each parse starts from a fresh, empty NtripOptions, so no state carries over
    /// from one parse to the next.
    /// </summary>
    private static readonly pb::MessageParser<NtripOptions> _parser = new pb::MessageParser<NtripOptions>(() => new NtripOptions());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so every user of this field
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NtripOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from the message list of the file-level reflection
      // descriptor, so this position must stay in step with that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtripOptions() {
      // Hook that another part of this partial class may implement; a partial method with no
      // implementing declaration is removed together with this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtripOptions(NtripOptions other) : this() {
      mountPoint_ = other.mountPoint_;
      userAgent_ = other.userAgent_;
      userName_ = other.userName_;
      password_ = other.password_;
      correctionDataType_ = other.correctionDataType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtripOptions Clone() {
      return new NtripOptions(this);
    }

    /// <summary>Field number for the "mountPoint" field.</summary>
    public const int MountPointFieldNumber = 1;
    private string mountPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MountPoint {
      get { return mountPoint_; }
      set {
        // Null is rejected with an ArgumentNullException, so the field is never null and the
        // Length checks elsewhere cannot throw; assign "" to clear it.
        mountPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userAgent" field.</summary>
    public const int UserAgentFieldNumber = 2;
    private string userAgent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserAgent {
      get { return userAgent_; }
      set {
        userAgent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userName" field.</summary>
    public const int UserNameFieldNumber = 3;
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 4;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "correctionDataType" field.</summary>
    public const int CorrectionDataTypeFieldNumber = 5;
    /// <summary>
    /// Unknown is the default and is treated as "not set": it is never written, merged or hashed.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType correctionDataType_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType CorrectionDataType {
      get { return correctionDataType_; }
      set {
        // No range check: any int value of the enum type is accepted, including numbers the enum
        // does not name.
        correctionDataType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast, so the typed overload
      // returns false.
      return Equals(other as NtripOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NtripOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == is ordinal and case-sensitive, so "ABC" and "abc" make the messages unequal.
      if (MountPoint != other.MountPoint) return false;
      if (UserAgent != other.UserAgent) return false;
      if (UserName != other.UserName) return false;
      if (Password != other.Password) return false;
      if (CorrectionDataType != other.CorrectionDataType) return false;
      // Static object.Equals returns true when both sets are null, so two messages with no unknown
      // fields compare equal on this step.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, mirroring WriteTo, so an instance
      // with every field at its default hashes to 1.
      int hash = 1;
      if (MountPoint.Length != 0) hash ^= MountPoint.GetHashCode();
      if (UserAgent.Length != 0) hash ^= UserAgent.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) hash ^= CorrectionDataType.GetHashCode();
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
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10; the same rule
      // gives 18, 26 and 34 for fields 2 to 4.
      if (MountPoint.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MountPoint);
      }
      if (UserAgent.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UserAgent);
      }
      if (UserName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UserName);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Password);
      }
      if (CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        // Tag 40 is (5 << 3) | 0, field 5 as a varint, which is how enums travel on the wire.
        output.WriteRawTag(40);
        output.WriteEnum((int) CorrectionDataType);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known ones, in the order they were read.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MountPoint.Length != 0) {
        // One tag byte plus the length prefix and the UTF-8 bytes: "ABC" gives 1 + (1 + 3) = 5.
        // These checks must skip exactly the fields WriteTo skips, or the computed size will not
        // match the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MountPoint);
      }
      if (UserAgent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserAgent);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CorrectionDataType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NtripOptions other) {
      if (other == null) {
        return;
      }
      if (other.MountPoint.Length != 0) {
        MountPoint = other.MountPoint;
      }
      if (other.UserAgent.Length != 0) {
        UserAgent = other.UserAgent;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        CorrectionDataType = other.CorrectionDataType;
      }
      // The two unknown-field sets are combined rather than one replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 is the end-group type.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number that arrives with another wire
            // type, are stored so they survive a read-then-write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If a field appears more than once in the input, the last value read wins.
            MountPoint = input.ReadString();
            break;
          }
          case 18: {
            UserAgent = input.ReadString();
            break;
          }
          case 26: {
            UserName = input.ReadString();
            break;
          }
          case 34: {
            Password = input.ReadString();
            break;
          }
          case 40: {
            // The raw number is cast without a check, so a value the enum does not name is kept as
            // it is.
            CorrectionDataType = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
