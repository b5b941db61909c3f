/*
 * Holds three string values and converts them to and from the protocol buffer wire format. Empty
 * strings count as unset, and equality, hashing, sizing and merging all follow that rule. Parser
 * and MergeFrom(CodedInputStream) fill fields by tag and keep unrecognized tags in _unknownFields.
 * CalculateSize and WriteTo skip empty strings and then replay those unknown fields, so extra data
 * survives a parse and rewrite. Every string setter rejects null, so the Length checks in the
 * other methods can rely on a non-null field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class PutAdditionalPointInfo : pb::IMessage<PutAdditionalPointInfo>
  {
    /// <summary>
    /// One parser instance is shared by all callers, and its factory builds a fresh message for
    /// each parse, so parsed messages share no state.
    /// </summary>
    private static readonly pb::MessageParser<PutAdditionalPointInfo> _parser = new pb::MessageParser<PutAdditionalPointInfo>(() => new PutAdditionalPointInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PutAdditionalPointInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list of
      // BluebottleServiceMethodReflection, so this index has to stay in step with that list's
      // order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutAdditionalPointInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutAdditionalPointInfo(PutAdditionalPointInfo other) : this() {
      // Strings are immutable, so copying the references gives an independent copy; only the
      // unknown fields go through Clone.
      stationId_ = other.stationId_;
      cogoCode_ = other.cogoCode_;
      remarks_ = other.remarks_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutAdditionalPointInfo Clone() {
      return new PutAdditionalPointInfo(this);
    }

    /// <summary>Field number for the "stationId" field.</summary>
    public const int StationIdFieldNumber = 1;
    private string stationId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StationId {
      get { return stationId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field at "" rather
        // than null when it is unset.
        stationId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cogoCode" field.</summary>
    public const int CogoCodeFieldNumber = 2;
    private string cogoCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CogoCode {
      get { return cogoCode_; }
      set {
        cogoCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "remarks" field.</summary>
    public const int RemarksFieldNumber = 3;
    private string remarks_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Remarks {
      get { return remarks_; }
      set {
        remarks_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PutAdditionalPointInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PutAdditionalPointInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The == operator compares strings ordinally. A field never set and a field set to "" hold
      // the same value, so such messages compare equal.
      if (StationId != other.StationId) return false;
      if (CogoCode != other.CogoCode) return false;
      if (Remarks != other.Remarks) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields still at "" add nothing, so equal messages hash alike, and a message with nothing
      // set hashes to 1.
      if (StationId.Length != 0) hash ^= StationId.GetHashCode();
      if (CogoCode.Length != 0) hash ^= CogoCode.GetHashCode();
      if (Remarks.Length != 0) hash ^= Remarks.GetHashCode();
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
      if (StationId.Length != 0) {
        // 10 is (1 << 3) | 2, which is field 1 with wire type 2 (length-delimited); tags 18 and 26
        // below are fields 2 and 3 built the same way.
        output.WriteRawTag(10);
        output.WriteString(StationId);
      }
      if (CogoCode.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CogoCode);
      }
      if (Remarks.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Remarks);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StationId.Length != 0) {
        // The size is one tag byte plus the length prefix and UTF-8 bytes from ComputeStringSize,
        // so StationId "AB" costs 1 + (1 + 2) = 4. The total must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StationId);
      }
      if (CogoCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CogoCode);
      }
      if (Remarks.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Remarks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PutAdditionalPointInfo other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a merge can never clear a field back to "".
      if (other.StationId.Length != 0) {
        StationId = other.StationId;
      }
      if (other.CogoCode.Length != 0) {
        CogoCode = other.CogoCode;
      }
      if (other.Remarks.Length != 0) {
        Remarks = other.Remarks;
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
            // Unmatched tags are kept here and written back by WriteTo. This includes field 1 sent
            // with another wire type, such as tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A field that occurs more than once is overwritten each time, so the last occurrence
            // wins.
            StationId = input.ReadString();
            break;
          }
          case 18: {
            CogoCode = input.ReadString();
            break;
          }
          case 26: {
            Remarks = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
