/*
 * A protobuf message carrying six 32-bit integer channel counts under field numbers 1 to 6, plus
 * any fields it doesn't recognise. WriteTo serialises the nonzero counts in field-number order,
 * then the kept unknown fields. CalculateSize mirrors WriteTo byte for byte, so the two must
 * change together. MergeFrom(CodedInputStream) reads the same tags back and sends anything
 * unmatched to _unknownFields, so a parse and re-write keeps fields this class doesn't know.
 * Equality and hashing cover both the counts and the unknown-field set.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

public sealed class ChannelOptions : pb::IMessage<ChannelOptions> {
  /// <summary>
  /// Null until a parse or merge meets an unmatched tag, which is why WriteTo, CalculateSize and
  /// GetHashCode null-check it before use.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "number_of_gps_channels" field.</summary>
  public const int NumberOfGpsChannelsFieldNumber = 1;
  private int numberOfGpsChannels_;

  /// <summary>Field number for the "number_of_galileo_channels" field.</summary>
  public const int NumberOfGalileoChannelsFieldNumber = 2;
  private int numberOfGalileoChannels_;

  /// <summary>Field number for the "number_of_beidou_channels" field.</summary>
  public const int NumberOfBeidouChannelsFieldNumber = 3;
  private int numberOfBeidouChannels_;

  /// <summary>Field number for the "number_of_glonass_channels" field.</summary>
  public const int NumberOfGlonassChannelsFieldNumber = 4;
  private int numberOfGlonassChannels_;

  /// <summary>Field number for the "number_of_channels" field.</summary>
  public const int NumberOfChannelsFieldNumber = 5;
  private int numberOfChannels_;

  /// <summary>Field number for the "number_of_qzss_channels" field.</summary>
  public const int NumberOfQzssChannelsFieldNumber = 6;
  private int numberOfQzssChannels_;

  /// <summary>
  /// The factory gives every parse a fresh empty instance, which MergeFrom(CodedInputStream) then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<ChannelOptions> _parser = new pb::MessageParser<ChannelOptions>(() => new ChannelOptions());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChannelOptions> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 picks this message from the file descriptor's message list, so it must stay in step
    // with the order of messages in the reflection class.
    get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChannelOptions() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChannelOptions(ChannelOptions other) : this() {
    numberOfGpsChannels_ = other.numberOfGpsChannels_;
    numberOfGalileoChannels_ = other.numberOfGalileoChannels_;
    numberOfBeidouChannels_ = other.numberOfBeidouChannels_;
    numberOfGlonassChannels_ = other.numberOfGlonassChannels_;
    numberOfChannels_ = other.numberOfChannels_;
    numberOfQzssChannels_ = other.numberOfQzssChannels_;
    // The unknown-field set is cloned rather than shared, so merging into the copy later leaves
    // the original untouched.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChannelOptions Clone() {
    return new ChannelOptions(this);
  }

  /// <summary>
  /// Any int is accepted without checks; a negative value goes through WriteInt32 as a 10-byte
  /// varint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfGpsChannels {
    get { return numberOfGpsChannels_; }
    set {
      numberOfGpsChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfGalileoChannels {
    get { return numberOfGalileoChannels_; }
    set {
      numberOfGalileoChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfBeidouChannels {
    get { return numberOfBeidouChannels_; }
    set {
      numberOfBeidouChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfGlonassChannels {
    get { return numberOfGlonassChannels_; }
    set {
      numberOfGlonassChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfChannels {
    get { return numberOfChannels_; }
    set {
      numberOfChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfQzssChannels {
    get { return numberOfQzssChannels_; }
    set {
      numberOfQzssChannels_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // For a null or non-ChannelOptions argument, the as cast yields null and the typed overload
    // returns false.
    return Equals(other as ChannelOptions);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChannelOptions other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NumberOfGpsChannels != other.NumberOfGpsChannels) return false;
    if (NumberOfGalileoChannels != other.NumberOfGalileoChannels) return false;
    if (NumberOfBeidouChannels != other.NumberOfBeidouChannels) return false;
    if (NumberOfGlonassChannels != other.NumberOfGlonassChannels) return false;
    if (NumberOfChannels != other.NumberOfChannels) return false;
    if (NumberOfQzssChannels != other.NumberOfQzssChannels) return false;
    // The static object.Equals treats two null sets as equal, so two messages with no unknown
    // fields compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields are XORed in, and zero fields are skipped to match their absence on the wire. Equal
    // counts cancel out: GPS=3 and Galileo=3 give 1^3^3 = 1, the same hash as an all-zero message.
    // That collision is allowed, since Equals still tells them apart.
    int hash = 1;
    if (NumberOfGpsChannels != 0) hash ^= NumberOfGpsChannels.GetHashCode();
    if (NumberOfGalileoChannels != 0) hash ^= NumberOfGalileoChannels.GetHashCode();
    if (NumberOfBeidouChannels != 0) hash ^= NumberOfBeidouChannels.GetHashCode();
    if (NumberOfGlonassChannels != 0) hash ^= NumberOfGlonassChannels.GetHashCode();
    if (NumberOfChannels != 0) hash ^= NumberOfChannels.GetHashCode();
    if (NumberOfQzssChannels != 0) hash ^= NumberOfQzssChannels.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag is the field number shifted left by three with wire type 0 (varint), so field 5 gives
  /// 5&lt;&lt;3 = 40. Zero counts are left out, so a message with every count zero and no unknown
  /// fields writes no bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (NumberOfGpsChannels != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(NumberOfGpsChannels);
    }
    if (NumberOfGalileoChannels != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(NumberOfGalileoChannels);
    }
    if (NumberOfBeidouChannels != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(NumberOfBeidouChannels);
    }
    if (NumberOfGlonassChannels != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(NumberOfGlonassChannels);
    }
    if (NumberOfChannels != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(NumberOfChannels);
    }
    if (NumberOfQzssChannels != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(NumberOfQzssChannels);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Every tag here is below 128, so each takes one varint byte. A count of 300 needs 2 value
    // bytes, 3 in all, and a negative count takes 1 + 10 = 11 bytes.
    int size = 0;
    if (NumberOfGpsChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfGpsChannels);
    }
    if (NumberOfGalileoChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfGalileoChannels);
    }
    if (NumberOfBeidouChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfBeidouChannels);
    }
    if (NumberOfGlonassChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfGlonassChannels);
    }
    if (NumberOfChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfChannels);
    }
    if (NumberOfQzssChannels != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfQzssChannels);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChannelOptions other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so a zero in the source can never reset a count that is
    // already set here.
    if (other.NumberOfGpsChannels != 0) {
      NumberOfGpsChannels = other.NumberOfGpsChannels;
    }
    if (other.NumberOfGalileoChannels != 0) {
      NumberOfGalileoChannels = other.NumberOfGalileoChannels;
    }
    if (other.NumberOfBeidouChannels != 0) {
      NumberOfBeidouChannels = other.NumberOfBeidouChannels;
    }
    if (other.NumberOfGlonassChannels != 0) {
      NumberOfGlonassChannels = other.NumberOfGlonassChannels;
    }
    if (other.NumberOfChannels != 0) {
      NumberOfChannels = other.NumberOfChannels;
    }
    if (other.NumberOfQzssChannels != 0) {
      NumberOfQzssChannels = other.NumberOfQzssChannels;
    }
    // Unknown fields from the source are added to this message's own set, and the set is created
    // if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and type 4 ends a group. Stopping here
      // leaves that tag for the enclosing reader when this message sits inside a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // A known field number with an unexpected wire type also lands here. For example, tag 10
          // is field 1 as length-delimited, so it is kept as an unknown field rather than read as
          // a count.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // When a tag appears more than once, each read overwrites the last, so the final value
          // wins. An explicit zero on the wire does set the count to zero, unlike
          // MergeFrom(ChannelOptions).
          case 8: {
            NumberOfGpsChannels = input.ReadInt32();
            break;
          }
          case 16: {
            NumberOfGalileoChannels = input.ReadInt32();
            break;
          }
          case 24: {
            NumberOfBeidouChannels = input.ReadInt32();
            break;
          }
          case 32: {
            NumberOfGlonassChannels = input.ReadInt32();
            break;
          }
          case 40: {
            NumberOfChannels = input.ReadInt32();
            break;
          }
          case 48: {
            NumberOfQzssChannels = input.ReadInt32();
            break;
          }
        }
      }
    }
}

}
