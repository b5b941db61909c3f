/*
 * Describes a request to start an RTK session: an optional nested RTKSettings message and a flag
 * for whether GGA should be sent. The descriptor is taken from position 14 of the
 * BluebottleServiceMethodReflection list. Parsing goes through Parser and the stream MergeFrom,
 * writing through WriteTo, with CalculateSize giving the byte count. The copy constructor and
 * Clone deep-copy the nested settings, so a copy can be changed without touching the original. A
 * null RtkSettings and a false SendGGA both count as unset and are left off the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartRTKSession : pb::IMessage<StartRTKSession>
  {
    /// <summary>
    /// Each parse starts from a new instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<StartRTKSession> _parser = new pb::MessageParser<StartRTKSession>(() => new StartRTKSession());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartRTKSession> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This descriptor comes from the service-method reflection file, not the status one, at
      // index 14.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRTKSession() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRTKSession(StartRTKSession other) : this() {
      // The nested message is cloned rather than shared, so changing the copy's settings leaves
      // the source alone.
      rtkSettings_ = other.rtkSettings_ != null ? other.rtkSettings_.Clone() : null;
      sendGGA_ = other.sendGGA_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRTKSession Clone() {
      return new StartRTKSession(this);
    }

    /// <summary>Field number for the "rtkSettings" field.</summary>
    public const int RtkSettingsFieldNumber = 1;
    /// <summary>
    /// Null means the settings were never set; the RtkSettings setter accepts null and so clears
    /// the field.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKSettings rtkSettings_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKSettings RtkSettings {
      get { return rtkSettings_; }
      set {
        rtkSettings_ = value;
      }
    }

    /// <summary>Field number for the "sendGGA" field.</summary>
    public const int SendGGAFieldNumber = 2;
    private bool sendGGA_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SendGGA {
      get { return sendGGA_; }
      set {
        sendGGA_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartRTKSession);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartRTKSession other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals call treats two null settings as equal and otherwise defers to
      // RTKSettings' own Equals.
      if (!object.Equals(RtkSettings, other.RtkSettings)) return false;
      if (SendGGA != other.SendGGA) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only fields that are present add to the hash, so two empty messages both hash to 1.
      if (rtkSettings_ != null) hash ^= RtkSettings.GetHashCode();
      if (SendGGA != false) hash ^= SendGGA.GetHashCode();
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
      if (rtkSettings_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage puts a length prefix
        // before the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RtkSettings);
      }
      if (SendGGA != false) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteBool(SendGGA);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rtkSettings_ != null) {
        // One tag byte plus the prefixed nested message: settings that serialize to 5 bytes take a
        // 1-byte length, so the field costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RtkSettings);
      }
      if (SendGGA != false) {
        // A true SendGGA costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartRTKSession other) {
      if (other == null) {
        return;
      }
      // Nested settings are merged field by field into the existing object instead of replacing
      // it, so fields set only on this side survive.
      if (other.rtkSettings_ != null) {
        if (rtkSettings_ == null) {
          RtkSettings = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKSettings();
        }
        RtkSettings.MergeFrom(other.RtkSettings);
      }
      // A false SendGGA in other cannot clear a true one here.
      if (other.SendGGA != false) {
        SendGGA = other.SendGGA;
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
            // If field 1 shows up more than once on the wire, each copy is merged into the same
            // RTKSettings object, so later values override earlier ones field by field.
            if (rtkSettings_ == null) {
              RtkSettings = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKSettings();
            }
            input.ReadMessage(RtkSettings);
            break;
          }
          case 16: {
            // A plain assignment, so the last occurrence of field 2 on the wire wins.
            SendGGA = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
