/*
 * Holds four on/off flags for logging L-band data and converts them to and from the protocol
 * buffer wire format. Each flag is a bool whose default is false. A false flag is skipped by
 * WriteTo and CalculateSize and ignored by MergeFrom(LbandLogOptions), so those methods and the
 * parse loop must agree on the tags 8, 16, 24 and 32. Reading goes through Parser, which builds an
 * empty instance and fills it with MergeFrom(CodedInputStream). Fields with unrecognised tags are
 * kept in _unknownFields and written back after the known ones, so a round trip keeps data this
 * class does not model.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class LbandLogOptions : pb::IMessage<LbandLogOptions>
  {
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh empty instance; parsing then runs
    /// MergeFrom(CodedInputStream) on that instance.
    /// </summary>
    private static readonly pb::MessageParser<LbandLogOptions> _parser = new pb::MessageParser<LbandLogOptions>(() => new LbandLogOptions());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this class does not know; each member that
    /// touches it checks for null or passes it to a null-tolerant UnknownFieldSet call.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LbandLogOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 5 in the message list of
      // BluebottleServiceMethodReflection's file descriptor, so this getter depends on the order
      // of messages there.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LbandLogOptions() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook run by the constructor; under C# rules the call is dropped when no body is
    /// declared for it.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LbandLogOptions(LbandLogOptions other) : this() {
      logLbandDataFromSoftgnss_ = other.logLbandDataFromSoftgnss_;
      logLbandDataFromUsb_ = other.logLbandDataFromUsb_;
      logLbandDataFromTrd_ = other.logLbandDataFromTrd_;
      logLbandDataSentToSoftgnss_ = other.logLbandDataSentToSoftgnss_;
      // The four bools are plain values; only the unknown-field set needs its own copy so that
      // changes to the clone do not reach the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LbandLogOptions Clone() {
      return new LbandLogOptions(this);
    }

    /// <summary>Field number for the "logLbandDataFromSoftgnss" field.</summary>
    public const int LogLbandDataFromSoftgnssFieldNumber = 1;
    private bool logLbandDataFromSoftgnss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LogLbandDataFromSoftgnss {
      get { return logLbandDataFromSoftgnss_; }
      set {
        logLbandDataFromSoftgnss_ = value;
      }
    }

    /// <summary>Field number for the "logLbandDataFromUsb" field.</summary>
    public const int LogLbandDataFromUsbFieldNumber = 2;
    private bool logLbandDataFromUsb_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LogLbandDataFromUsb {
      get { return logLbandDataFromUsb_; }
      set {
        logLbandDataFromUsb_ = value;
      }
    }

    /// <summary>Field number for the "logLbandDataFromTrd" field.</summary>
    public const int LogLbandDataFromTrdFieldNumber = 3;
    private bool logLbandDataFromTrd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LogLbandDataFromTrd {
      get { return logLbandDataFromTrd_; }
      set {
        logLbandDataFromTrd_ = value;
      }
    }

    /// <summary>Field number for the "logLbandDataSentToSoftgnss" field.</summary>
    public const int LogLbandDataSentToSoftgnssFieldNumber = 4;
    private bool logLbandDataSentToSoftgnss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LogLbandDataSentToSoftgnss {
      get { return logLbandDataSentToSoftgnss_; }
      set {
        logLbandDataSentToSoftgnss_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LbandLogOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LbandLogOptions other) {
      // Checks null first, then identity, then each flag, then the unknown fields; the static
      // object.Equals on the last line also treats two null sets as equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LogLbandDataFromSoftgnss != other.LogLbandDataFromSoftgnss) return false;
      if (LogLbandDataFromUsb != other.LogLbandDataFromUsb) return false;
      if (LogLbandDataFromTrd != other.LogLbandDataFromTrd) return false;
      if (LogLbandDataSentToSoftgnss != other.LogLbandDataSentToSoftgnss) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the flags that are true, and true hashes to 1. For example,
      // FromSoftgnss alone gives 1^1 = 0, and FromSoftgnss plus FromUsb gives 1^1^1 = 1.
      int hash = 1;
      if (LogLbandDataFromSoftgnss != false) hash ^= LogLbandDataFromSoftgnss.GetHashCode();
      if (LogLbandDataFromUsb != false) hash ^= LogLbandDataFromUsb.GetHashCode();
      if (LogLbandDataFromTrd != false) hash ^= LogLbandDataFromTrd.GetHashCode();
      if (LogLbandDataSentToSoftgnss != false) hash ^= LogLbandDataSentToSoftgnss.GetHashCode();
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
      // Each tag byte is the field number shifted left three bits, combined with wire type 0
      // (varint): field 1 gives 8 and field 4 gives 32. False flags are left out, so an all-false
      // message writes no bytes of its own.
      if (LogLbandDataFromSoftgnss != false) {
        output.WriteRawTag(8);
        output.WriteBool(LogLbandDataFromSoftgnss);
      }
      if (LogLbandDataFromUsb != false) {
        output.WriteRawTag(16);
        output.WriteBool(LogLbandDataFromUsb);
      }
      if (LogLbandDataFromTrd != false) {
        output.WriteRawTag(24);
        output.WriteBool(LogLbandDataFromTrd);
      }
      if (LogLbandDataSentToSoftgnss != false) {
        output.WriteRawTag(32);
        output.WriteBool(LogLbandDataSentToSoftgnss);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, in the form they were read.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LogLbandDataFromSoftgnss != false) {
        // One byte for the tag plus one for the bool varint; these sums must match what WriteTo
        // emits, so two true flags give 4 bytes.
        size += 1 + 1;
      }
      if (LogLbandDataFromUsb != false) {
        size += 1 + 1;
      }
      if (LogLbandDataFromTrd != false) {
        size += 1 + 1;
      }
      if (LogLbandDataSentToSoftgnss != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LbandLogOptions other) {
      if (other == null) {
        return;
      }
      // Only true flags are copied, so a merge can set a flag but never clear one that is already
      // true here.
      if (other.LogLbandDataFromSoftgnss != false) {
        LogLbandDataFromSoftgnss = other.LogLbandDataFromSoftgnss;
      }
      if (other.LogLbandDataFromUsb != false) {
        LogLbandDataFromUsb = other.LogLbandDataFromUsb;
      }
      if (other.LogLbandDataFromTrd != false) {
        LogLbandDataFromTrd = other.LogLbandDataFromTrd;
      }
      if (other.LogLbandDataSentToSoftgnss != false) {
        LogLbandDataSentToSoftgnss = other.LogLbandDataSentToSoftgnss;
      }
      // Combines both unknown-field sets; the result stays null only when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag overwrites
      // the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are read and stored instead of dropped, which is what lets WriteTo
            // emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            LogLbandDataFromSoftgnss = input.ReadBool();
            break;
          }
          case 16: {
            LogLbandDataFromUsb = input.ReadBool();
            break;
          }
          case 24: {
            LogLbandDataFromTrd = input.ReadBool();
            break;
          }
          case 32: {
            LogLbandDataSentToSoftgnss = input.ReadBool();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
