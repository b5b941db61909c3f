/*
 * Holds one protocol buffers message made of a list of SatelliteData entries and two boolean
 * flags, and reads and writes it in the protobuf binary wire format. Parsing goes through the
 * static Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
 * Serializing relies on CalculateSize and WriteTo, which must agree field by field on what gets
 * written. Tags the reader doesn't recognise are kept in _unknownFields and written back out, so a
 * read-then-write round trip keeps them. Equality, hashing and cloning all cover the list, both
 * flags and the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    public sealed partial class OnSatelliteDataReceived : pb::IMessage<OnSatelliteDataReceived>
    {
        /// <summary>
        /// One parser instance is shared by all callers, and its factory gives each parse a fresh
        /// empty message to merge into.
        /// </summary>
        private static readonly pb::MessageParser<OnSatelliteDataReceived> _parser = new pb::MessageParser<OnSatelliteDataReceived>(() => new OnSatelliteDataReceived());
        /// <summary>
        /// Stays null until an unrecognised tag is read or merged in, which is why every method
        /// checks for null before using it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<OnSatelliteDataReceived> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 9 in the message types declared by the reflection class's file descriptor, so
          // it must stay in step with the declaration order there.
          get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[9]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches message name")]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public OnSatelliteDataReceived() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public OnSatelliteDataReceived(OnSatelliteDataReceived other) : this() {
          // The copy gets its own list, so adding or removing entries on either message leaves the
          // other unchanged.
          satelliteData_ = other.satelliteData_.Clone();
          isIonoValid_ = other.isIonoValid_;
          isUTCValid_ = other.isUTCValid_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public OnSatelliteDataReceived Clone() {
          return new OnSatelliteDataReceived(this);
        }

        /// <summary>Field number for the "SatelliteData" field.</summary>
        public const int SatelliteDataFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 shifted left three bits plus wire type 2 (length-delimited), and each
        /// element is parsed with SatelliteData.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData> _repeated_satelliteData_codec
            = pb::FieldCodec.ForMessage(10, global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData.Parser);
        /// <summary>
        /// Readonly with no setter, so callers change the list's contents but never replace it, and
        /// it is never null.
        /// </summary>
        private readonly pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData> satelliteData_ = new pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData> SatelliteData {
          get { return satelliteData_; }
        }

        /// <summary>Field number for the "IsIonoValid" field.</summary>
        public const int IsIonoValidFieldNumber = 2;
        private bool isIonoValid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsIonoValid {
          get { return isIonoValid_; }
          set {
            isIonoValid_ = value;
          }
        }

        /// <summary>Field number for the "IsUTCValid" field.</summary>
        public const int IsUTCValidFieldNumber = 3;
        private bool isUTCValid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsUTCValid {
          get { return isUTCValid_; }
          set {
            isUTCValid_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as OnSatelliteDataReceived);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(OnSatelliteDataReceived other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The list comparison is element by element and in order, so the same entries in a
          // different order make the messages unequal.
          if(!satelliteData_.Equals(other.satelliteData_)) return false;
          if (IsIonoValid != other.IsIonoValid) return false;
          if (IsUTCValid != other.IsUTCValid) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each value that isn't its default, so equal messages always
          // produce equal hashes.
          int hash = 1;
          hash ^= satelliteData_.GetHashCode();
          if (IsIonoValid != false) hash ^= IsIonoValid.GetHashCode();
          if (IsUTCValid != false) hash ^= IsUTCValid.GetHashCode();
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
          // Each entry is written as tag 10, a length and the entry's bytes. An empty list writes
          // nothing.
          satelliteData_.WriteTo(output, _repeated_satelliteData_codec);
          // A false flag is the default and is left out entirely. Tag 16 is field 2 with wire type
          // 0 (varint).
          if (IsIonoValid != false) {
            output.WriteRawTag(16);
            output.WriteBool(IsIonoValid);
          }
          if (IsUTCValid != false) {
            // Tag 24 is field 3 with wire type 0 (varint).
            output.WriteRawTag(24);
            output.WriteBool(IsUTCValid);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          size += satelliteData_.CalculateSize(_repeated_satelliteData_codec);
          if (IsIonoValid != false) {
            // One byte for the tag and one for the bool varint. For example, an empty list with
            // both flags true gives a size of 4.
            size += 1 + 1;
          }
          if (IsUTCValid != false) {
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(OnSatelliteDataReceived other) {
          if (other == null) {
            return;
          }
          // Appends the other message's entries instead of replacing them, so merging 2 entries
          // into a message holding 3 leaves 5.
          satelliteData_.Add(other.satelliteData_);
          // A false flag in other counts as unset, so merging can turn a flag on but never clear
          // it.
          if (other.IsIonoValid != false) {
            IsIonoValid = other.IsIonoValid;
          }
          if (other.IsUTCValid != false) {
            IsUTCValid = other.IsUTCValid;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          // The low three bits of a tag are the wire type. Type 4 closes a group, so reading stops
          // there and the enclosing reader continues.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Unrecognised tags, including a known field number sent with another wire type,
                // are stored raw and written back out by WriteTo.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                // Each tag-10 occurrence adds entries to the list, so entries spread across the
                // input accumulate rather than overwrite.
                satelliteData_.AddEntriesFrom(input, _repeated_satelliteData_codec);
                break;
              }
              case 16: {
                // If the field appears more than once, the last value read wins.
                IsIonoValid = input.ReadBool();
                break;
              }
              case 24: {
                IsUTCValid = input.ReadBool();
                break;
              }
            }
          }
        }
      }

}

#endregion Designer generated code
