/*
 * Carries one string, ReferenceFrame, as protobuf field 1, together with unknown fields met while
 * parsing. The string is never null: it starts empty, and the setter rejects null. Under proto3
 * rules an empty string is the default, so it is not written, hashed or copied by
 * MergeFrom(other), and a reader sees it the same as a missing field. Parsing goes through Parser
 * or MergeFrom(CodedInputStream), and output goes through CalculateSize and WriteTo, which must
 * agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class GetVRSReferenceFrameReturnVal : pb::IMessage<GetVRSReferenceFrameReturnVal>
  {
    private static readonly pb::MessageParser<GetVRSReferenceFrameReturnVal> _parser = new pb::MessageParser<GetVRSReferenceFrameReturnVal>(() => new GetVRSReferenceFrameReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetVRSReferenceFrameReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 36 in the MessageTypes list of the same reflection class as
      // GetServiceExpiryTimeReturnVal.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetVRSReferenceFrameReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetVRSReferenceFrameReturnVal(GetVRSReferenceFrameReturnVal other) : this() {
      // Strings are immutable, so sharing the reference is as good as a copy.
      referenceFrame_ = other.referenceFrame_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetVRSReferenceFrameReturnVal Clone() {
      return new GetVRSReferenceFrameReturnVal(this);
    }

    /// <summary>Field number for the "referenceFrame" field.</summary>
    public const int ReferenceFrameFieldNumber = 1;
    /// <summary>
    /// Starting at "" rather than null lets the Length checks below run without a null guard.
    /// </summary>
    private string referenceFrame_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReferenceFrame {
      get { return referenceFrame_; }
      set {
        // CheckNotNull throws on null, which keeps the field non-null after any assignment.
        referenceFrame_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetVRSReferenceFrameReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetVRSReferenceFrameReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares content ordinally, not by reference.
      if (ReferenceFrame != other.ReferenceFrame) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string is skipped here, just as an unset field would be.
      if (ReferenceFrame.Length != 0) hash ^= ReferenceFrame.GetHashCode();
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
      if (ReferenceFrame.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited encoding used for strings.
        output.WriteRawTag(10);
        output.WriteString(ReferenceFrame);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ReferenceFrame.Length != 0) {
        // ComputeStringSize covers the varint length prefix plus the UTF-8 bytes; for "abcd" that
        // is 1 + 4, and the tag byte brings the total to 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReferenceFrame);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetVRSReferenceFrameReturnVal other) {
      if (other == null) {
        return;
      }
      // An empty string in other leaves the current value, so a merge cannot clear this field.
      if (other.ReferenceFrame.Length != 0) {
        ReferenceFrame = other.ReferenceFrame;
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
            // ReadString reads a length-prefixed UTF-8 value, and assigning through the setter
            // keeps the non-null rule.
            ReferenceFrame = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
