/*
 * Carries one boolean, IsSendNoiseEnabled, and converts it to and from the protobuf binary format
 * with Google.Protobuf. Because false is the default, WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(SendNoise) all ignore a false flag, so an empty message and one with the flag off are
 * the same on the wire. Parser creates instances for MergeFrom(CodedInputStream), and unrecognised
 * tags are kept in _unknownFields for a faithful round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SendNoise : pb::IMessage<SendNoise>
  {
    /// <summary>
    /// The static parser is shared, but its factory gives each parse its own new object.
    /// </summary>
    private static readonly pb::MessageParser<SendNoise> _parser = new pb::MessageParser<SendNoise>(() => new SendNoise());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SendNoise> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is chosen by position in the service-method descriptor's message list, so
      // the index must match that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendNoise() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendNoise(SendNoise other) : this() {
      // A bool is copied by value, and the unknown fields are cloned so the copy does not share a
      // mutable set with the source.
      isSendNoiseEnabled_ = other.isSendNoiseEnabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendNoise Clone() {
      return new SendNoise(this);
    }

    /// <summary>Field number for the "isSendNoiseEnabled" field.</summary>
    public const int IsSendNoiseEnabledFieldNumber = 1;
    /// <summary>
    /// The flag defaults to false, which is also the value reported when the field is missing from
    /// the input.
    /// </summary>
    private bool isSendNoiseEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSendNoiseEnabled {
      get { return isSendNoiseEnabled_; }
      set {
        isSendNoiseEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SendNoise);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SendNoise other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The flags must match, and unknown fields are compared as well, so unrecognised data can
      // make otherwise equal messages unequal.
      if (IsSendNoiseEnabled != other.IsSendNoiseEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A false flag leaves the hash at its starting value of 1 (apart from unknown fields), in
      // line with it not being written.
      if (IsSendNoiseEnabled != false) hash ^= IsSendNoiseEnabled.GetHashCode();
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
      if (IsSendNoiseEnabled != false) {
        // Tag 8 is field 1 with wire type 0 (varint), and WriteBool writes true as the single byte
        // 1.
        output.WriteRawTag(8);
        output.WriteBool(IsSendNoiseEnabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsSendNoiseEnabled != false) {
        // A true flag always costs exactly 2 bytes, one for the tag and one for the value, which
        // is why no size helper is called.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SendNoise other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging can turn the flag on but never back off; to clear it,
      // assign false directly.
      if (other.IsSendNoiseEnabled != false) {
        IsSendNoiseEnabled = other.IsSendNoiseEnabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type (4) ends this message's reading and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags, including field 1 with a non-varint wire type, are saved rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Each occurrence overwrites the previous one, so the last value in the input decides
            // the flag.
            IsSendNoiseEnabled = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
