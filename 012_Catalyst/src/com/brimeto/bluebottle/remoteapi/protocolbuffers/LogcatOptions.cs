/*
 * Holds settings for logcat output, two flags and three 32-bit integers, and converts them to and
 * from the protocol buffer wire format. Defaults are false and 0. A field at its default is not
 * written, not counted by CalculateSize, not hashed and not copied by MergeFrom(LogcatOptions).
 * Fields 1 to 5 use tags 8, 16, 24, 32 and 40, which WriteTo, CalculateSize and the parse loop
 * must keep in step. Tags the parser does not recognise are held in _unknownFields and written
 * back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class LogcatOptions : pb::IMessage<LogcatOptions>
  {
    private static readonly pb::MessageParser<LogcatOptions> _parser = new pb::MessageParser<LogcatOptions>(() => new LogcatOptions());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LogcatOptions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is entry 4 of BluebottleServiceMethodReflection's message list, just before
      // LbandLogOptions at entry 5.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogcatOptions() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogcatOptions(LogcatOptions other) : this() {
      writeLogcatToFile_ = other.writeLogcatToFile_;
      logcatLevelAscii_ = other.logcatLevelAscii_;
      enableLogcatHighRate_ = other.enableLogcatHighRate_;
      logcatFileSplitSizeMB_ = other.logcatFileSplitSizeMB_;
      maxLogcatFiles_ = other.maxLogcatFiles_;
      // All five fields are value types, so copying them is enough; only the unknown-field set
      // needs its own clone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LogcatOptions Clone() {
      return new LogcatOptions(this);
    }

    /// <summary>Field number for the "writeLogcatToFile" field.</summary>
    public const int WriteLogcatToFileFieldNumber = 1;
    private bool writeLogcatToFile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool WriteLogcatToFile {
      get { return writeLogcatToFile_; }
      set {
        writeLogcatToFile_ = value;
      }
    }

    /// <summary>Field number for the "logcatLevelAscii" field.</summary>
    public const int LogcatLevelAsciiFieldNumber = 2;
    /// <summary>
    /// The setter does no range check: any int, including a negative one, is stored and sent as it
    /// is.
    /// </summary>
    private int logcatLevelAscii_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LogcatLevelAscii {
      get { return logcatLevelAscii_; }
      set {
        logcatLevelAscii_ = value;
      }
    }

    /// <summary>Field number for the "enableLogcatHighRate" field.</summary>
    public const int EnableLogcatHighRateFieldNumber = 3;
    private bool enableLogcatHighRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableLogcatHighRate {
      get { return enableLogcatHighRate_; }
      set {
        enableLogcatHighRate_ = value;
      }
    }

    /// <summary>Field number for the "logcatFileSplitSizeMB" field.</summary>
    public const int LogcatFileSplitSizeMBFieldNumber = 4;
    private int logcatFileSplitSizeMB_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LogcatFileSplitSizeMB {
      get { return logcatFileSplitSizeMB_; }
      set {
        logcatFileSplitSizeMB_ = value;
      }
    }

    /// <summary>Field number for the "maxLogcatFiles" field.</summary>
    public const int MaxLogcatFilesFieldNumber = 5;
    private int maxLogcatFiles_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLogcatFiles {
      get { return maxLogcatFiles_; }
      set {
        maxLogcatFiles_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LogcatOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LogcatOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares each field in declaration order and returns false at the first difference;
      // unknown fields are compared last.
      if (WriteLogcatToFile != other.WriteLogcatToFile) return false;
      if (LogcatLevelAscii != other.LogcatLevelAscii) return false;
      if (EnableLogcatHighRate != other.EnableLogcatHighRate) return false;
      if (LogcatFileSplitSizeMB != other.LogcatFileSplitSizeMB) return false;
      if (MaxLogcatFiles != other.MaxLogcatFiles) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WriteLogcatToFile != false) hash ^= WriteLogcatToFile.GetHashCode();
      // Zero ints are skipped like false flags, so a message with all fields at their defaults and
      // no unknown fields hashes to 1.
      if (LogcatLevelAscii != 0) hash ^= LogcatLevelAscii.GetHashCode();
      if (EnableLogcatHighRate != false) hash ^= EnableLogcatHighRate.GetHashCode();
      if (LogcatFileSplitSizeMB != 0) hash ^= LogcatFileSplitSizeMB.GetHashCode();
      if (MaxLogcatFiles != 0) hash ^= MaxLogcatFiles.GetHashCode();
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
      if (WriteLogcatToFile != false) {
        output.WriteRawTag(8);
        output.WriteBool(WriteLogcatToFile);
      }
      if (LogcatLevelAscii != 0) {
        output.WriteRawTag(16);
        // WriteInt32 writes a varint. A negative value is sign-extended to 64 bits and takes 10
        // bytes.
        output.WriteInt32(LogcatLevelAscii);
      }
      if (EnableLogcatHighRate != false) {
        output.WriteRawTag(24);
        output.WriteBool(EnableLogcatHighRate);
      }
      if (LogcatFileSplitSizeMB != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LogcatFileSplitSizeMB);
      }
      if (MaxLogcatFiles != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxLogcatFiles);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WriteLogcatToFile != false) {
        size += 1 + 1;
      }
      if (LogcatLevelAscii != 0) {
        // One tag byte plus the varint length of the value: 5 takes 1 byte, 300 takes 2, and any
        // negative value takes 10, giving totals of 2, 3 and 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LogcatLevelAscii);
      }
      if (EnableLogcatHighRate != false) {
        size += 1 + 1;
      }
      if (LogcatFileSplitSizeMB != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LogcatFileSplitSizeMB);
      }
      if (MaxLogcatFiles != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLogcatFiles);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LogcatOptions other) {
      if (other == null) {
        return;
      }
      if (other.WriteLogcatToFile != false) {
        WriteLogcatToFile = other.WriteLogcatToFile;
      }
      // A zero in the other message counts as unset, so merging can never reset a field to 0 or
      // false.
      if (other.LogcatLevelAscii != 0) {
        LogcatLevelAscii = other.LogcatLevelAscii;
      }
      if (other.EnableLogcatHighRate != false) {
        EnableLogcatHighRate = other.EnableLogcatHighRate;
      }
      if (other.LogcatFileSplitSizeMB != 0) {
        LogcatFileSplitSizeMB = other.LogcatFileSplitSizeMB;
      }
      if (other.MaxLogcatFiles != 0) {
        MaxLogcatFiles = other.MaxLogcatFiles;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // A wire type of 4 in the low three bits ends the parse at an end-group marker.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            WriteLogcatToFile = input.ReadBool();
            break;
          }
          case 16: {
            // Reads a varint and keeps its low 32 bits; a later occurrence of the same tag
            // replaces this value.
            LogcatLevelAscii = input.ReadInt32();
            break;
          }
          case 24: {
            EnableLogcatHighRate = input.ReadBool();
            break;
          }
          case 32: {
            LogcatFileSplitSizeMB = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 is field 5 with wire type 0 (varint).
            MaxLogcatFiles = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
