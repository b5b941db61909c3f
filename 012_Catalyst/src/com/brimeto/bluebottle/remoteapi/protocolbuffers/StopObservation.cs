/*
 * Holds one Google.Protobuf message with two int32 fields and ten string fields, and handles its
 * binary encoding, copying, merging and comparison. Parsing goes through Parser, which creates an
 * empty instance and fills it with MergeFrom(CodedInputStream). That method dispatches each tag to
 * a property setter and keeps unrecognised tags in _unknownFields. WriteTo and CalculateSize walk
 * the fields in the same order with the same skip rules, so the computed size matches the bytes
 * written. A field at its default, 0 or "", is never written, so it reads back the same as one
 * that was never set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed class StopObservation : pb::IMessage<StopObservation>
  {
    /// <summary>
    /// Each parse starts from a fresh empty instance produced by this lambda, so parsed data never
    /// leaks between calls.
    /// </summary>
    private static readonly pb::MessageParser<StopObservation> _parser = new pb::MessageParser<StopObservation>(() => new StopObservation());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. WriteTo, CalculateSize and
    /// GetHashCode all test for null before using it, and WriteTo writes the kept fields back out.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StopObservation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 52 in the MessageTypes list of the file descriptor held by
      // BluebottleServiceMethodReflection. It must match this message's place in that list, or
      // reflection and the JSON output from ToString would describe the wrong message.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopObservation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopObservation(StopObservation other) : this() {
      // Strings are immutable in .NET, so copying the references gives an independent copy. The
      // unknown fields go through UnknownFieldSet.Clone instead of being shared.
      reservedAscii_ = other.reservedAscii_;
      moveCodeAscii_ = other.moveCodeAscii_;
      measCycles_ = other.measCycles_;
      minTrkTime4Sv_ = other.minTrkTime4Sv_;
      minTrkTime5Sv_ = other.minTrkTime5Sv_;
      minTrkTime6Sv_ = other.minTrkTime6Sv_;
      curTrkTime4Sv_ = other.curTrkTime4Sv_;
      curTrkTime5Sv_ = other.curTrkTime5Sv_;
      curTrkTime6Sv_ = other.curTrkTime6Sv_;
      maxTrkTime4Sv_ = other.maxTrkTime4Sv_;
      maxTrkTime5Sv_ = other.maxTrkTime5Sv_;
      maxTrkTime6Sv_ = other.maxTrkTime6Sv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StopObservation Clone() {
      // Returns a deep copy through the copy constructor, so changing the clone never touches this
      // instance.
      return new StopObservation(this);
    }

    /// <summary>Field number for the "reservedAscii" field.</summary>
    public const int ReservedAsciiFieldNumber = 1;
    /// <summary>
    /// Here 0 is both the default and the "not set" value: WriteTo skips it and
    /// MergeFrom(StopObservation) never copies it over an existing value.
    /// </summary>
    private int reservedAscii_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReservedAscii {
      get { return reservedAscii_; }
      set {
        reservedAscii_ = value;
      }
    }

    /// <summary>Field number for the "moveCodeAscii" field.</summary>
    public const int MoveCodeAsciiFieldNumber = 2;
    private int moveCodeAscii_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveCodeAscii {
      get { return moveCodeAscii_; }
      set {
        moveCodeAscii_ = value;
      }
    }

    /// <summary>Field number for the "measCycles" field.</summary>
    public const int MeasCyclesFieldNumber = 3;
    /// <summary>
    /// Every string field starts as "" rather than null. The setters reject null, so Length can be
    /// read without a null check in GetHashCode, WriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private string measCycles_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MeasCycles {
      get { return measCycles_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. Callers must pass "" to clear a
        // field, and a null never reaches the field.
        measCycles_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "minTrkTime4SV" field.</summary>
    public const int MinTrkTime4SvFieldNumber = 4;
    private string minTrkTime4Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MinTrkTime4Sv {
      get { return minTrkTime4Sv_; }
      set {
        minTrkTime4Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "minTrkTime5SV" field.</summary>
    public const int MinTrkTime5SvFieldNumber = 5;
    private string minTrkTime5Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MinTrkTime5Sv {
      get { return minTrkTime5Sv_; }
      set {
        minTrkTime5Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "minTrkTime6SV" field.</summary>
    public const int MinTrkTime6SvFieldNumber = 6;
    private string minTrkTime6Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MinTrkTime6Sv {
      get { return minTrkTime6Sv_; }
      set {
        minTrkTime6Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "curTrkTime4SV" field.</summary>
    public const int CurTrkTime4SvFieldNumber = 7;
    private string curTrkTime4Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurTrkTime4Sv {
      get { return curTrkTime4Sv_; }
      set {
        curTrkTime4Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "curTrkTime5SV" field.</summary>
    public const int CurTrkTime5SvFieldNumber = 8;
    private string curTrkTime5Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurTrkTime5Sv {
      get { return curTrkTime5Sv_; }
      set {
        curTrkTime5Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "curTrkTime6SV" field.</summary>
    public const int CurTrkTime6SvFieldNumber = 9;
    private string curTrkTime6Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurTrkTime6Sv {
      get { return curTrkTime6Sv_; }
      set {
        curTrkTime6Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxTrkTime4SV" field.</summary>
    public const int MaxTrkTime4SvFieldNumber = 10;
    private string maxTrkTime4Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MaxTrkTime4Sv {
      get { return maxTrkTime4Sv_; }
      set {
        maxTrkTime4Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxTrkTime5SV" field.</summary>
    public const int MaxTrkTime5SvFieldNumber = 11;
    private string maxTrkTime5Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MaxTrkTime5Sv {
      get { return maxTrkTime5Sv_; }
      set {
        maxTrkTime5Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxTrkTime6SV" field.</summary>
    public const int MaxTrkTime6SvFieldNumber = 12;
    private string maxTrkTime6Sv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MaxTrkTime6Sv {
      get { return maxTrkTime6Sv_; }
      set {
        maxTrkTime6Sv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any other type, and the typed overload returns false for null.
      return Equals(other as StopObservation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StopObservation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for comparing an instance with itself, which skips the field-by-field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ReservedAscii != other.ReservedAscii) return false;
      if (MoveCodeAscii != other.MoveCodeAscii) return false;
      // C# string != compares characters ordinally, not references, so equal text read from two
      // streams still compares equal.
      if (MeasCycles != other.MeasCycles) return false;
      if (MinTrkTime4Sv != other.MinTrkTime4Sv) return false;
      if (MinTrkTime5Sv != other.MinTrkTime5Sv) return false;
      if (MinTrkTime6Sv != other.MinTrkTime6Sv) return false;
      if (CurTrkTime4Sv != other.CurTrkTime4Sv) return false;
      if (CurTrkTime5Sv != other.CurTrkTime5Sv) return false;
      if (CurTrkTime6Sv != other.CurTrkTime6Sv) return false;
      if (MaxTrkTime4Sv != other.MaxTrkTime4Sv) return false;
      if (MaxTrkTime5Sv != other.MaxTrkTime5Sv) return false;
      if (MaxTrkTime6Sv != other.MaxTrkTime6Sv) return false;
      // The static object.Equals returns true when both sets are null and otherwise calls
      // UnknownFieldSet.Equals. Two messages with the same known fields can therefore differ here
      // only by their kept unknown data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are left out of the XOR, matching how Equals treats them. For
      // example, ReservedAscii = 0 and MeasCycles = "" leave the hash at 1 for an otherwise empty
      // message.
      int hash = 1;
      if (ReservedAscii != 0) hash ^= ReservedAscii.GetHashCode();
      if (MoveCodeAscii != 0) hash ^= MoveCodeAscii.GetHashCode();
      if (MeasCycles.Length != 0) hash ^= MeasCycles.GetHashCode();
      if (MinTrkTime4Sv.Length != 0) hash ^= MinTrkTime4Sv.GetHashCode();
      if (MinTrkTime5Sv.Length != 0) hash ^= MinTrkTime5Sv.GetHashCode();
      if (MinTrkTime6Sv.Length != 0) hash ^= MinTrkTime6Sv.GetHashCode();
      if (CurTrkTime4Sv.Length != 0) hash ^= CurTrkTime4Sv.GetHashCode();
      if (CurTrkTime5Sv.Length != 0) hash ^= CurTrkTime5Sv.GetHashCode();
      if (CurTrkTime6Sv.Length != 0) hash ^= CurTrkTime6Sv.GetHashCode();
      if (MaxTrkTime4Sv.Length != 0) hash ^= MaxTrkTime4Sv.GetHashCode();
      if (MaxTrkTime5Sv.Length != 0) hash ^= MaxTrkTime5Sv.GetHashCode();
      if (MaxTrkTime6Sv.Length != 0) hash ^= MaxTrkTime6Sv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the descriptor, meant for logs and debugging rather than for
      // the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Field 1 as a varint gives 1<<3|0 = 8,
      // field 3 as length-delimited gives 3<<3|2 = 26, and field 12 gives 12<<3|2 = 98. Changing a
      // field number means changing the tags here, in CalculateSize and in
      // MergeFrom(CodedInputStream) together.
      if (ReservedAscii != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ReservedAscii);
      }
      if (MoveCodeAscii != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MoveCodeAscii);
      }
      // A string is written as a varint byte-length prefix followed by its UTF-8 bytes.
      if (MeasCycles.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MeasCycles);
      }
      if (MinTrkTime4Sv.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MinTrkTime4Sv);
      }
      if (MinTrkTime5Sv.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MinTrkTime5Sv);
      }
      if (MinTrkTime6Sv.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(MinTrkTime6Sv);
      }
      if (CurTrkTime4Sv.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(CurTrkTime4Sv);
      }
      if (CurTrkTime5Sv.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(CurTrkTime5Sv);
      }
      if (CurTrkTime6Sv.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(CurTrkTime6Sv);
      }
      if (MaxTrkTime4Sv.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(MaxTrkTime4Sv);
      }
      if (MaxTrkTime5Sv.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(MaxTrkTime5Sv);
      }
      if (MaxTrkTime6Sv.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(MaxTrkTime6Sv);
      }
      // Unknown fields go out after all known fields, so data this class could not interpret
      // survives a parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ReservedAscii != 0) {
        // Every tag here is below 128, so it fits in one varint byte, hence the 1.
        // ComputeInt32Size sign-extends a negative value to 10 bytes, so ReservedAscii = 5 adds 1
        // + 1 = 2 bytes, while -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReservedAscii);
      }
      if (MoveCodeAscii != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoveCodeAscii);
      }
      if (MeasCycles.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count. For "abc" that is
        // 1 + 3 = 4, so with the tag the field adds 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MeasCycles);
      }
      if (MinTrkTime4Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MinTrkTime4Sv);
      }
      if (MinTrkTime5Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MinTrkTime5Sv);
      }
      if (MinTrkTime6Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MinTrkTime6Sv);
      }
      if (CurTrkTime4Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurTrkTime4Sv);
      }
      if (CurTrkTime5Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurTrkTime5Sv);
      }
      if (CurTrkTime6Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurTrkTime6Sv);
      }
      if (MaxTrkTime4Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxTrkTime4Sv);
      }
      if (MaxTrkTime5Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxTrkTime5Sv);
      }
      if (MaxTrkTime6Sv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxTrkTime6Sv);
      }
      // Must mirror the unknown-field write in WriteTo, or the reported size would not match the
      // bytes produced.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StopObservation other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field here to 0 or "". To
      // clear a field, assign it directly.
      if (other.ReservedAscii != 0) {
        ReservedAscii = other.ReservedAscii;
      }
      if (other.MoveCodeAscii != 0) {
        MoveCodeAscii = other.MoveCodeAscii;
      }
      if (other.MeasCycles.Length != 0) {
        MeasCycles = other.MeasCycles;
      }
      if (other.MinTrkTime4Sv.Length != 0) {
        MinTrkTime4Sv = other.MinTrkTime4Sv;
      }
      if (other.MinTrkTime5Sv.Length != 0) {
        MinTrkTime5Sv = other.MinTrkTime5Sv;
      }
      if (other.MinTrkTime6Sv.Length != 0) {
        MinTrkTime6Sv = other.MinTrkTime6Sv;
      }
      if (other.CurTrkTime4Sv.Length != 0) {
        CurTrkTime4Sv = other.CurTrkTime4Sv;
      }
      if (other.CurTrkTime5Sv.Length != 0) {
        CurTrkTime5Sv = other.CurTrkTime5Sv;
      }
      if (other.CurTrkTime6Sv.Length != 0) {
        CurTrkTime6Sv = other.CurTrkTime6Sv;
      }
      if (other.MaxTrkTime4Sv.Length != 0) {
        MaxTrkTime4Sv = other.MaxTrkTime4Sv;
      }
      if (other.MaxTrkTime5Sv.Length != 0) {
        MaxTrkTime5Sv = other.MaxTrkTime5Sv;
      }
      if (other.MaxTrkTime6Sv.Length != 0) {
        MaxTrkTime6Sv = other.MaxTrkTime6Sv;
      }
      // Unknown fields from both messages are combined rather than replaced, and the result can
      // stay null when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A message with no fields
      // therefore leaves every property at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag not listed below is kept, including a known field number sent with another
            // wire type. Field 1 sent length-delimited arrives as tag 10, not 8, and lands here
            // instead of in ReservedAscii.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated occurrence of the same field overwrites the earlier one, so the last
            // value in the stream wins.
            ReservedAscii = input.ReadInt32();
            break;
          }
          case 16: {
            MoveCodeAscii = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString reads the length prefix, then decodes that many bytes as UTF-8. The
            // result goes through the property setter like any caller's value.
            MeasCycles = input.ReadString();
            break;
          }
          case 34: {
            MinTrkTime4Sv = input.ReadString();
            break;
          }
          case 42: {
            MinTrkTime5Sv = input.ReadString();
            break;
          }
          case 50: {
            MinTrkTime6Sv = input.ReadString();
            break;
          }
          case 58: {
            CurTrkTime4Sv = input.ReadString();
            break;
          }
          case 66: {
            CurTrkTime5Sv = input.ReadString();
            break;
          }
          case 74: {
            CurTrkTime6Sv = input.ReadString();
            break;
          }
          case 82: {
            MaxTrkTime4Sv = input.ReadString();
            break;
          }
          case 90: {
            MaxTrkTime5Sv = input.ReadString();
            break;
          }
          case 98: {
            // Field 12 is the highest number handled. Tags above 98 fall to the default branch and
            // are kept as unknown fields.
            MaxTrkTime6Sv = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
#endregion Messages

#endregion Designer generated code
