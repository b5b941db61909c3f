/*
 * Carries one update of six numbers, Cno, Beam, TotalViterbiSyms, BadViterbiSyms, Azimuth and
 * Elevation, as a protobuf message and converts it to and from the wire format. The three float
 * fields travel as fixed 4-byte values and the three int fields as varints. Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream), while CalculateSize and WriteTo apply
 * the same skip rules so the computed size matches the bytes written. A field equal to zero is
 * left out of the output, out of merges and out of the hash, so a zero and an absent field read
 * back alike; unrecognised tags are kept in _unknownFields and written back after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnLBandCNoUpdate : pb::IMessage<OnLBandCNoUpdate>
  {
    /// <summary>
    /// Shared factory: each parse starts from a fresh, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<OnLBandCNoUpdate> _parser = new pb::MessageParser<OnLBandCNoUpdate>(() => new OnLBandCNoUpdate());
    /// <summary>
    /// Null until an unrecognised tag is read or merged in; each user checks for null before
    /// touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnLBandCNoUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the callback reflection descriptor's message
      // list, so this position must match that list.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLBandCNoUpdate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLBandCNoUpdate(OnLBandCNoUpdate other) : this() {
      cno_ = other.cno_;
      beam_ = other.beam_;
      totalViterbiSyms_ = other.totalViterbiSyms_;
      badViterbiSyms_ = other.badViterbiSyms_;
      azimuth_ = other.azimuth_;
      elevation_ = other.elevation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLBandCNoUpdate Clone() {
      return new OnLBandCNoUpdate(this);
    }

    /// <summary>Field number for the "cno" field.</summary>
    public const int CnoFieldNumber = 1;
    private float cno_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Cno {
      get { return cno_; }
      set {
        cno_ = value;
      }
    }

    /// <summary>Field number for the "beam" field.</summary>
    public const int BeamFieldNumber = 2;
    /// <summary>
    /// Plain int with no range check; a negative Beam is allowed and costs ten bytes as a varint.
    /// </summary>
    private int beam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Beam {
      get { return beam_; }
      set {
        beam_ = value;
      }
    }

    /// <summary>Field number for the "totalViterbiSyms" field.</summary>
    public const int TotalViterbiSymsFieldNumber = 3;
    private int totalViterbiSyms_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalViterbiSyms {
      get { return totalViterbiSyms_; }
      set {
        totalViterbiSyms_ = value;
      }
    }

    /// <summary>Field number for the "badViterbiSyms" field.</summary>
    public const int BadViterbiSymsFieldNumber = 4;
    private int badViterbiSyms_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BadViterbiSyms {
      get { return badViterbiSyms_; }
      set {
        badViterbiSyms_ = value;
      }
    }

    /// <summary>Field number for the "azimuth" field.</summary>
    public const int AzimuthFieldNumber = 5;
    private float azimuth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Azimuth {
      get { return azimuth_; }
      set {
        azimuth_ = value;
      }
    }

    /// <summary>Field number for the "elevation" field.</summary>
    public const int ElevationFieldNumber = 6;
    private float elevation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Elevation {
      get { return elevation_; }
      set {
        elevation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnLBandCNoUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnLBandCNoUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats compare by bit pattern rather than by ==, so a NaN equals a NaN with the same bits,
      // while 0.0 and -0.0 are unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cno, other.Cno)) return false;
      if (Beam != other.Beam) return false;
      if (TotalViterbiSyms != other.TotalViterbiSyms) return false;
      if (BadViterbiSyms != other.BadViterbiSyms) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Azimuth, other.Azimuth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Elevation, other.Elevation)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The zero test here uses ordinary float comparison, so -0.0 counts as zero and adds nothing
      // to the hash; only bit patterns of non-zero floats are mixed in.
      if (Cno != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cno);
      if (Beam != 0) hash ^= Beam.GetHashCode();
      if (TotalViterbiSyms != 0) hash ^= TotalViterbiSyms.GetHashCode();
      if (BadViterbiSyms != 0) hash ^= BadViterbiSyms.GetHashCode();
      if (Azimuth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Azimuth);
      if (Elevation != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Elevation);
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
      if (Cno != 0F) {
        // Tag 13 is (1 << 3) | 5, field 1 with wire type 5, a fixed 32-bit value; 45 and 53 are
        // fields 5 and 6 by the same rule.
        output.WriteRawTag(13);
        output.WriteFloat(Cno);
      }
      if (Beam != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint; 24 and 32 are fields 3 and 4.
        output.WriteRawTag(16);
        output.WriteInt32(Beam);
      }
      if (TotalViterbiSyms != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalViterbiSyms);
      }
      if (BadViterbiSyms != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BadViterbiSyms);
      }
      if (Azimuth != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Azimuth);
      }
      if (Elevation != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Elevation);
      }
      // Unknown fields are always emitted last, after the six known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Cno != 0F) {
        // A float always takes one tag byte plus exactly four data bytes, so no size call is
        // needed.
        size += 1 + 4;
      }
      if (Beam != 0) {
        // Varint length depends on the value: Beam = 300 needs 2 bytes, giving 1 + 2 = 3, while
        // any negative int takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Beam);
      }
      if (TotalViterbiSyms != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalViterbiSyms);
      }
      if (BadViterbiSyms != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BadViterbiSyms);
      }
      if (Azimuth != 0F) {
        size += 1 + 4;
      }
      if (Elevation != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnLBandCNoUpdate other) {
      if (other == null) {
        return;
      }
      if (other.Cno != 0F) {
        Cno = other.Cno;
      }
      if (other.Beam != 0) {
        Beam = other.Beam;
      }
      if (other.TotalViterbiSyms != 0) {
        TotalViterbiSyms = other.TotalViterbiSyms;
      }
      if (other.BadViterbiSyms != 0) {
        BadViterbiSyms = other.BadViterbiSyms;
      }
      if (other.Azimuth != 0F) {
        Azimuth = other.Azimuth;
      }
      if (other.Elevation != 0F) {
        Elevation = other.Elevation;
      }
      // The unknown-field sets of both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type, and 4 is the end-group type.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags, or a known field number arriving with another wire type, are
            // stored so a later WriteTo can re-emit them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 13: {
            // Wire type 5 means exactly four bytes follow; if the field repeats in the input, the
            // last value read wins.
            Cno = input.ReadFloat();
            break;
          }
          case 16: {
            Beam = input.ReadInt32();
            break;
          }
          case 24: {
            TotalViterbiSyms = input.ReadInt32();
            break;
          }
          case 32: {
            BadViterbiSyms = input.ReadInt32();
            break;
          }
          case 45: {
            Azimuth = input.ReadFloat();
            break;
          }
          case 53: {
            Elevation = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
