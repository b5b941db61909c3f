/*
 * Carries two optional nested messages, a ConfigurationParameter and an
 * AdvancedConfigurationParameter, as a Google.Protobuf message and moves them to and from the wire
 * format. Unlike scalar fields, presence here is a null check: a non-null sub-message is written
 * even when it is empty, and a null one is left out. Reading through Parser calls
 * MergeFrom(CodedInputStream), which creates each sub-message when it first appears and merges
 * into it afterwards, and MergeFrom(StartGnss) follows the same pattern. Copies are deep, and tags
 * other than 10 and 18 are kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class StartGnss : pb::IMessage<StartGnss>
  {
    /// <summary>
    /// Shared parser whose factory gives the empty instance that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<StartGnss> _parser = new pb::MessageParser<StartGnss>(() => new StartGnss());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartGnss> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the message list of BluebottleServiceMethodReflection,
      // so the index must match that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnss() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnss(StartGnss other) : this() {
      // Each sub-message is cloned rather than shared, so editing nested values in the copy leaves
      // the source alone, and a null stays null.
      configurationParameter_ = other.configurationParameter_ != null ? other.configurationParameter_.Clone() : null;
      advancedConfigurationParameter_ = other.advancedConfigurationParameter_ != null ? other.advancedConfigurationParameter_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGnss Clone() {
      return new StartGnss(this);
    }

    /// <summary>Field number for the "configurationParameter" field.</summary>
    public const int ConfigurationParameterFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Nothing in this class creates it until a merge or a parse
    /// supplies data for it.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConfigurationParameter configurationParameter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConfigurationParameter ConfigurationParameter {
      get { return configurationParameter_; }
      set {
        // Accepts null, which removes the field from the next serialization.
        configurationParameter_ = value;
      }
    }

    /// <summary>Field number for the "advancedConfigurationParameter" field.</summary>
    public const int AdvancedConfigurationParameterFieldNumber = 2;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.AdvancedConfigurationParameter advancedConfigurationParameter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.AdvancedConfigurationParameter AdvancedConfigurationParameter {
      get { return advancedConfigurationParameter_; }
      set {
        // Also accepts null, with the same effect on field 2.
        advancedConfigurationParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartGnss);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartGnss other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the sub-message's own Equals,
      // so the comparison is by content, not by reference.
      if (!object.Equals(ConfigurationParameter, other.ConfigurationParameter)) return false;
      if (!object.Equals(AdvancedConfigurationParameter, other.AdvancedConfigurationParameter)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each present sub-message adds its content hash, and an absent one adds nothing.
      if (configurationParameter_ != null) hash ^= ConfigurationParameter.GetHashCode();
      if (advancedConfigurationParameter_ != null) hash ^= AdvancedConfigurationParameter.GetHashCode();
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
      // Tag 10 is field 1 and tag 18 is field 2, both length-delimited (field << 3 | 2). A present
      // but empty sub-message is still written as its tag and a zero length.
      if (configurationParameter_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ConfigurationParameter);
      }
      if (advancedConfigurationParameter_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AdvancedConfigurationParameter);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (configurationParameter_ != null) {
        // One tag byte, plus the length prefix, plus the nested size. A 5-byte sub-message adds 1
        // + 1 + 5 = 7, and an empty one adds 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigurationParameter);
      }
      if (advancedConfigurationParameter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdvancedConfigurationParameter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartGnss other) {
      if (other == null) {
        return;
      }
      // A present source sub-message is merged into ours field by field, with ours created first
      // if it is absent. An absent source leaves ours untouched.
      if (other.configurationParameter_ != null) {
        if (configurationParameter_ == null) {
          ConfigurationParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConfigurationParameter();
        }
        ConfigurationParameter.MergeFrom(other.ConfigurationParameter);
      }
      if (other.advancedConfigurationParameter_ != null) {
        if (advancedConfigurationParameter_ == null) {
          AdvancedConfigurationParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.AdvancedConfigurationParameter();
        }
        AdvancedConfigurationParameter.MergeFrom(other.AdvancedConfigurationParameter);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type stops parsing and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 and 18 are preserved as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Creating the instance only when it is absent means a field that appears twice in the
            // stream is merged into one object instead of being replaced by the second occurrence.
            if (configurationParameter_ == null) {
              ConfigurationParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConfigurationParameter();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the existing
            // instance.
            input.ReadMessage(ConfigurationParameter);
            break;
          }
          case 18: {
            if (advancedConfigurationParameter_ == null) {
              AdvancedConfigurationParameter = new global::com.brimeto.bluebottle.remoteapi.protocolbuffers.AdvancedConfigurationParameter();
            }
            // Same merge-into-existing behaviour for field 2.
            input.ReadMessage(AdvancedConfigurationParameter);
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
