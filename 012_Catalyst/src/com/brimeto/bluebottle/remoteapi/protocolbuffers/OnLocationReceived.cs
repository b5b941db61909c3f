/*
 * Carries a list of BlueBottlePosition messages under field 1 and converts it to and from the wire
 * format. One static codec for tag 10 is shared by WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream), so all three encode the list the same way. The list is created with
 * the instance and never replaced, and MergeFrom appends to it instead of overwriting;
 * unrecognised tags are kept in _unknownFields and written back after the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class OnLocationReceived : pb::IMessage<OnLocationReceived>
  {
    /// <summary>
    /// Shared factory: each parse starts from a new instance with an empty list.
    /// </summary>
    private static readonly pb::MessageParser<OnLocationReceived> _parser = new pb::MessageParser<OnLocationReceived>(() => new OnLocationReceived());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnLocationReceived> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLocationReceived() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLocationReceived(OnLocationReceived other) : this() {
      // The list is cloned so the copy and the source never share one list object.
      bluebottlePosition_ = other.bluebottlePosition_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnLocationReceived Clone() {
      return new OnLocationReceived(this);
    }

    /// <summary>Field number for the "bluebottlePosition" field.</summary>
    public const int BluebottlePositionFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each position is written as its own length-delimited entry
    /// under this tag, and BlueBottlePosition.Parser reads one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition> _repeated_bluebottlePosition_codec
        = pb::FieldCodec.ForMessage(10, global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the contents but cannot
    /// replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition> bluebottlePosition_ = new pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition> BluebottlePosition {
      get { return bluebottlePosition_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnLocationReceived);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnLocationReceived other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so the same positions in another order
      // are unequal.
      if(!bluebottlePosition_.Equals(other.bluebottlePosition_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixed in unconditionally, even when the list is empty.
      hash ^= bluebottlePosition_.GetHashCode();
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
      // Each element goes out as tag 10, a length prefix and the message bytes; an empty list
      // writes nothing.
      bluebottlePosition_.WriteTo(output, _repeated_bluebottlePosition_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, per element, the tag byte, the length prefix and the message size, using the same
      // codec WriteTo uses.
      size += bluebottlePosition_.CalculateSize(_repeated_bluebottlePosition_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnLocationReceived other) {
      if (other == null) {
        return;
      }
      // Appends other's positions after the current ones with no de-duplication: merging a 3-entry
      // list into a 2-entry list gives 5 entries.
      bluebottlePosition_.Add(other.bluebottlePosition_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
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
            // Each tag-10 entry adds one more position, so entries pile up in input order.
            bluebottlePosition_.AddEntriesFrom(input, _repeated_bluebottlePosition_codec);
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
