/*
 * Holds a single boolean capability answer as protobuf field 1, plus an unknown-field set for any
 * other tags. False is the proto default and is left off the wire, so WriteTo, CalculateSize,
 * GetHashCode and MergeFrom(message) each test the flag for true before acting on it. The static
 * parser drives MergeFrom(CodedInputStream), which reads tag 8 into the flag and stores everything
 * else as unknown fields; the descriptor comes from the status reflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class SupportsDataLoggingReturnVal : pb::IMessage<SupportsDataLoggingReturnVal>
  {
    /// <summary>
    /// A shared parser whose factory supplies each parse with a fresh instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<SupportsDataLoggingReturnVal> _parser = new pb::MessageParser<SupportsDataLoggingReturnVal>(() => new SupportsDataLoggingReturnVal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportsDataLoggingReturnVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by index in the status reflection descriptor's message list, so the index must
      // follow this type's place there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsDataLoggingReturnVal() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsDataLoggingReturnVal(SupportsDataLoggingReturnVal other) : this() {
      // The flag is copied before the unknown set; any field added to this class needs a matching
      // line here or Clone will drop it.
      isDataLoggingSupported_ = other.isDataLoggingSupported_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportsDataLoggingReturnVal Clone() {
      return new SupportsDataLoggingReturnVal(this);
    }

    /// <summary>Field number for the "isDataLoggingSupported" field.</summary>
    public const int IsDataLoggingSupportedFieldNumber = 1;
    /// <summary>
    /// False by default, so an absent field and an explicit false cannot be told apart after
    /// parsing.
    /// </summary>
    private bool isDataLoggingSupported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDataLoggingSupported {
      get { return isDataLoggingSupported_; }
      set {
        isDataLoggingSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportsDataLoggingReturnVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportsDataLoggingReturnVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A flag mismatch settles inequality before the unknown sets are compared.
      if (IsDataLoggingSupported != other.IsDataLoggingSupported) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true contributes, so a false instance without unknown fields keeps the seed 1 and
      // matches a freshly built one.
      if (IsDataLoggingSupported != false) hash ^= IsDataLoggingSupported.GetHashCode();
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
      if (IsDataLoggingSupported != false) {
        // Raw tag 8 encodes field 1 with varint wire type 0: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteBool(IsDataLoggingSupported);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsDataLoggingSupported != false) {
        // 1 byte of tag plus 1 byte of bool: a true answer with no unknown fields measures 2 and
        // is written as 0x08 0x01.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportsDataLoggingReturnVal other) {
      if (other == null) {
        return;
      }
      // Skipping a false source means a merge can only turn the flag on, never back off.
      if (other.IsDataLoggingSupported != false) {
        IsDataLoggingSupported = other.IsDataLoggingSupported;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Masking with 7 gives the wire type, and 4 is end-group, which belongs to an enclosing
      // group and ends reading here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Only field 1 sent as a varint matches; the same number with any other wire type has a
          // different tag and becomes an unknown field.
          case 8: {
            // When tag 8 shows up more than once, the value read last wins.
            IsDataLoggingSupported = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
