/*
 * Carries five settings (the Fqdn and Port strings, an optional nested NtripOptions message, the
 * BladeShouldUseDgnssOnly flag and a CorrectionDataType enum) and converts them to and from the
 * protobuf binary format through Google.Protobuf. WriteTo and CalculateSize walk the fields in the
 * same order and skip each one left at its default (empty string, null, false or Unknown), so the
 * computed size always matches the bytes written. The nested message is handled differently from
 * the scalars: the copy constructor clones it, and both MergeFrom overloads merge into an existing
 * instance rather than replace it. Unrecognised tags are kept in _unknownFields and written back
 * last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class ServerOptions : pb::IMessage<ServerOptions>
  {
    /// <summary>
    /// Each parse gets a fresh instance from this factory, so parsed objects never share state
    /// through the static parser.
    /// </summary>
    private static readonly pb::MessageParser<ServerOptions> _parser = new pb::MessageParser<ServerOptions>(() => new ServerOptions());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from the service-method descriptor's message list, and
      // this index must match that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerOptions() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerOptions(ServerOptions other) : this() {
      fqdn_ = other.fqdn_;
      port_ = other.port_;
      // The nested message is mutable, so the copy gets its own instance from Clone instead of
      // sharing the reference, and a null stays null.
      ntripOptions_ = other.ntripOptions_ != null ? other.ntripOptions_.Clone() : null;
      bladeShouldUseDgnssOnly_ = other.bladeShouldUseDgnssOnly_;
      correctionDataType_ = other.correctionDataType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerOptions Clone() {
      return new ServerOptions(this);
    }

    /// <summary>Field number for the "fqdn" field.</summary>
    public const int FqdnFieldNumber = 1;
    /// <summary>
    /// Both string fields start empty, and their setters refuse null, so the Length checks below
    /// can never see a null.
    /// </summary>
    private string fqdn_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Fqdn {
      get { return fqdn_; }
      set {
        fqdn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 2;
    /// <summary>
    /// The port is held as text, so its value goes through no numeric checks here; "80" is sent as
    /// a two-character string.
    /// </summary>
    private string port_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Port {
      get { return port_; }
      set {
        port_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ntripOptions" field.</summary>
    public const int NtripOptionsFieldNumber = 3;
    /// <summary>
    /// Null means the nested message is absent: it is not written, not hashed, and is created
    /// lazily when a merge or parse needs it.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.NtripOptions ntripOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.NtripOptions NtripOptions {
      get { return ntripOptions_; }
      set {
        ntripOptions_ = value;
      }
    }

    /// <summary>Field number for the "bladeShouldUseDgnssOnly" field.</summary>
    public const int BladeShouldUseDgnssOnlyFieldNumber = 4;
    private bool bladeShouldUseDgnssOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BladeShouldUseDgnssOnly {
      get { return bladeShouldUseDgnssOnly_; }
      set {
        bladeShouldUseDgnssOnly_ = value;
      }
    }

    /// <summary>Field number for the "correctionDataType" field.</summary>
    public const int CorrectionDataTypeFieldNumber = 5;
    /// <summary>
    /// Unknown is the default, and it is treated as "not set" by every serialisation and merge
    /// check below.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType correctionDataType_ = global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType CorrectionDataType {
      get { return correctionDataType_; }
      set {
        correctionDataType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Fqdn != other.Fqdn) return false;
      if (Port != other.Port) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise NtripOptions'
      // own Equals decides.
      if (!object.Equals(NtripOptions, other.NtripOptions)) return false;
      if (BladeShouldUseDgnssOnly != other.BladeShouldUseDgnssOnly) return false;
      if (CorrectionDataType != other.CorrectionDataType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Fqdn.Length != 0) hash ^= Fqdn.GetHashCode();
      if (Port.Length != 0) hash ^= Port.GetHashCode();
      // Each non-default field XORs its hash into the starting 1, so default fields leave the hash
      // as they leave the wire.
      if (ntripOptions_ != null) hash ^= NtripOptions.GetHashCode();
      if (BladeShouldUseDgnssOnly != false) hash ^= BladeShouldUseDgnssOnly.GetHashCode();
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
      if (Fqdn.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Fqdn);
      }
      if (Port.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Port);
      }
      if (ntripOptions_ != null) {
        // Tags 10, 18, 26, 32 and 40 are fields 1 to 5 shifted left by 3 with their wire types: 2
        // (length-delimited) for the strings and the nested message, and 0 (varint) for the bool
        // and the enum.
        output.WriteRawTag(26);
        // WriteMessage writes the nested message's length before its bytes, so readers can skip or
        // bound it.
        output.WriteMessage(NtripOptions);
      }
      if (BladeShouldUseDgnssOnly != false) {
        output.WriteRawTag(32);
        output.WriteBool(BladeShouldUseDgnssOnly);
      }
      if (CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        output.WriteRawTag(40);
        output.WriteEnum((int) CorrectionDataType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Fqdn.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Fqdn);
      }
      if (Port.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Port);
      }
      if (ntripOptions_ != null) {
        // ComputeMessageSize already includes the nested length prefix, so adding 1 for the tag
        // gives the whole cost of the field.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NtripOptions);
      }
      if (BladeShouldUseDgnssOnly != false) {
        // With Fqdn "abc", Port "80", the flag true and nothing else set, the size is
        // (1+1+3)+(1+1+2)+(1+1) = 11 bytes.
        size += 1 + 1;
      }
      if (CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        // Enum values are varint-encoded as ints, so a negative value would take 10 bytes after
        // its tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CorrectionDataType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerOptions other) {
      if (other == null) {
        return;
      }
      // Scalars from other overwrite ours only when they are non-default, so merging can set
      // values but never reset them.
      if (other.Fqdn.Length != 0) {
        Fqdn = other.Fqdn;
      }
      if (other.Port.Length != 0) {
        Port = other.Port;
      }
      if (other.ntripOptions_ != null) {
        // When only other has the nested message, an empty one is created first so that other's
        // fields can be merged into it.
        if (ntripOptions_ == null) {
          NtripOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.NtripOptions();
        }
        // Merging, rather than assigning the reference, keeps ours independent of other and keeps
        // any fields only we have set.
        NtripOptions.MergeFrom(other.NtripOptions);
      }
      if (other.BladeShouldUseDgnssOnly != false) {
        BladeShouldUseDgnssOnly = other.BladeShouldUseDgnssOnly;
      }
      if (other.CorrectionDataType != global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType.Unknown) {
        CorrectionDataType = other.CorrectionDataType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so reading stops here and the caller handles it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unmatched tag, including a known field number with an unexpected wire type, is
            // preserved as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Fqdn = input.ReadString();
            break;
          }
          case 18: {
            Port = input.ReadString();
            break;
          }
          case 26: {
            // If tag 26 appears more than once, later occurrences merge into the same instance,
            // whereas the scalar cases below let the last value win.
            if (ntripOptions_ == null) {
              NtripOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.NtripOptions();
            }
            input.ReadMessage(NtripOptions);
            break;
          }
          case 32: {
            BladeShouldUseDgnssOnly = input.ReadBool();
            break;
          }
          case 40: {
            // A C# cast accepts any int, so enum numbers this program does not define are still
            // stored and written back unchanged.
            CorrectionDataType = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CorrectionDataType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
