#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartRtxViaLband : pb::IMessage<StartRtxViaLband>
  {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh, empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<StartRtxViaLband> _parser = new pb::MessageParser<StartRtxViaLband>(() => new StartRtxViaLband());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not handle. It stays null until
    /// the first such field arrives, and it is carried through Clone, Equals, merging and writing
    /// so those fields survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartRtxViaLband> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by its position in the reflection class's message list, so it
      // depends on the order of that list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLband() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLband(StartRtxViaLband other) : this() {
      // The flag and coordinates are value types and are copied directly; the nested message is
      // cloned below so the copy never shares that instance with the original.
      isRtkLoggingEnabled_ = other.isRtkLoggingEnabled_;
      lat_ = other.lat_;
      lon_ = other.lon_;
      // A null nested message stays null in the copy, which keeps it absent on the wire.
      inputLoggingOptions_ = other.inputLoggingOptions_ != null ? other.inputLoggingOptions_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartRtxViaLband Clone() {
      return new StartRtxViaLband(this);
    }

    /// <summary>Field number for the "isRtkLoggingEnabled" field.</summary>
    public const int IsRtkLoggingEnabledFieldNumber = 1;
    private bool isRtkLoggingEnabled_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRtkLoggingEnabled {
      get { return isRtkLoggingEnabled_; }
      set {
        isRtkLoggingEnabled_ = value;
      }
    }

    /// <summary>Field number for the "lat" field.</summary>
    public const int LatFieldNumber = 2;
    private double lat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Lat {
      get { return lat_; }
      set {
        lat_ = value;
      }
    }

    /// <summary>Field number for the "lon" field.</summary>
    public const int LonFieldNumber = 3;
    private double lon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Lon {
      get { return lon_; }
      set {
        lon_ = value;
      }
    }

    /// <summary>Field number for the "inputLoggingOptions" field.</summary>
    public const int InputLoggingOptionsFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode skip it in that case,
    /// and both MergeFrom methods create it on demand.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InputLoggingOptions inputLoggingOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InputLoggingOptions InputLoggingOptions {
      get { return inputLoggingOptions_; }
      set {
        inputLoggingOptions_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or one of another type, becomes null through the as cast and so compares
      // unequal.
      return Equals(other as StartRtxViaLband);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartRtxViaLband other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsRtkLoggingEnabled != other.IsRtkLoggingEnabled) return false;
      // Compares the doubles by their bit patterns, so two NaN values with the same bits count as
      // equal, unlike with the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Lat, other.Lat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Lon, other.Lon)) return false;
      // object.Equals returns true when both nested messages are null; otherwise it defers to the
      // nested type's own Equals.
      if (!object.Equals(InputLoggingOptions, other.InputLoggingOptions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, matching what Equals compares, so a
      // message with every field at its default hashes to 1 unless it carries unknown fields.
      int hash = 1;
      if (IsRtkLoggingEnabled != false) hash ^= IsRtkLoggingEnabled.GetHashCode();
      if (Lat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Lat);
      if (Lon != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Lon);
      if (inputLoggingOptions_ != null) hash ^= InputLoggingOptions.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
      if (IsRtkLoggingEnabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsRtkLoggingEnabled);
      }
      if (Lat != 0D) {
        // Tag 17 is field 2 with wire type 1 (fixed 64-bit): (2 << 3) | 1 = 17; Lon below uses (3
        // << 3) | 1 = 25. NaN is not equal to 0D, so a NaN value is written.
        output.WriteRawTag(17);
        output.WriteDouble(Lat);
      }
      if (Lon != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Lon);
      }
      if (inputLoggingOptions_ != null) {
        // Tag 34 is field 4 with wire type 2 (length-delimited): (4 << 3) | 2 = 34. WriteMessage
        // puts the nested message's length before its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(InputLoggingOptions);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsRtkLoggingEnabled != false) {
        // One tag byte plus one varint byte for the bool.
        size += 1 + 1;
      }
      if (Lat != 0D) {
        // One tag byte plus eight bytes for the fixed64 double; a message with only Lat and Lon
        // set therefore takes 9 + 9 = 18 bytes.
        size += 1 + 8;
      }
      if (Lon != 0D) {
        size += 1 + 8;
      }
      if (inputLoggingOptions_ != null) {
        // One tag byte plus the nested message's length prefix and body, as counted by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InputLoggingOptions);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartRtxViaLband other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose Lat is 0 leaves this Lat
      // unchanged; merging can never reset a field to its default.
      if (other.IsRtkLoggingEnabled != false) {
        IsRtkLoggingEnabled = other.IsRtkLoggingEnabled;
      }
      if (other.Lat != 0D) {
        Lat = other.Lat;
      }
      if (other.Lon != 0D) {
        Lon = other.Lon;
      }
      if (other.inputLoggingOptions_ != null) {
        // The nested message is merged into rather than replaced, and an empty one is created
        // first if this side has none.
        if (inputLoggingOptions_ == null) {
          InputLoggingOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InputLoggingOptions();
        }
        InputLoggingOptions.MergeFrom(other.InputLoggingOptions);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so reading stops here and leaves the rest of the
      // stream to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below is stored rather than dropped, including a known field
            // number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            IsRtkLoggingEnabled = input.ReadBool();
            break;
          }
          case 17: {
            Lat = input.ReadDouble();
            break;
          }
          case 25: {
            Lon = input.ReadDouble();
            break;
          }
          case 34: {
            // If tag 34 appears more than once, each later occurrence merges into the same nested
            // instance.
            if (inputLoggingOptions_ == null) {
              InputLoggingOptions = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.InputLoggingOptions();
            }
            input.ReadMessage(InputLoggingOptions);
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
