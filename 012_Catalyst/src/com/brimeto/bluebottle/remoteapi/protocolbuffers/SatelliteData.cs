/*
 * Holds one satellite's record as a protocol buffers message: an int number, a SatelliteType enum
 * value, four doubles and five boolean flags, read and written in the protobuf binary wire format.
 * OnSatelliteDataReceived keeps a list of these and parses each one with this class's static
 * Parser, which creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize both skip every field that holds its default (0, 0.0, false or the
 * zero enum value), so a field added to one must be added to the other with the same tag and size.
 * Tags the reader doesn't recognise are kept in _unknownFields and written back after the known
 * fields. Equality, hashing and merging cover all eleven fields plus the unknown ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    public sealed partial class SatelliteData : pb::IMessage<SatelliteData>
    {
        /// <summary>
        /// One parser instance is shared by all callers, and its factory gives each parse a fresh
        /// empty message.
        /// </summary>
        private static readonly pb::MessageParser<SatelliteData> _parser = new pb::MessageParser<SatelliteData>(() => new SatelliteData());
        /// <summary>
        /// Null until an unrecognised tag is read or merged in, so every use checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SatelliteData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 8 in the reflection class's list of message types, just before
          // OnSatelliteDataReceived at 9. It must match the declaration order there.
          get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matches message name")]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SatelliteData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SatelliteData(SatelliteData other) : this() {
          // Every field is a value type, so plain assignment gives an independent copy, and only
          // the unknown-field set needs its own clone.
          satelliteNumber_ = other.satelliteNumber_;
          satelliteType_ = other.satelliteType_;
          snr1_ = other.snr1_;
          snr2_ = other.snr2_;
          azimuth_ = other.azimuth_;
          elevation_ = other.elevation_;
          isSatDataValid_ = other.isSatDataValid_;
          isUsedInFix_ = other.isUsedInFix_;
          isAlmanacAvailable_ = other.isAlmanacAvailable_;
          isEphemerisAvailable_ = other.isEphemerisAvailable_;
          isEnabled_ = other.isEnabled_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SatelliteData Clone() {
          return new SatelliteData(this);
        }

        /// <summary>Field number for the "SatelliteNumber" field.</summary>
        public const int SatelliteNumberFieldNumber = 1;
        private int satelliteNumber_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SatelliteNumber {
          get { return satelliteNumber_; }
          set {
            satelliteNumber_ = value;
          }
        }

        /// <summary>Field number for the "SatelliteType" field.</summary>
        public const int SatelliteTypeFieldNumber = 2;
        /// <summary>
        /// Holds whatever int came off the wire, cast to the enum, so a number with no named member
        /// is kept as that number.
        /// </summary>
        private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType satelliteType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType SatelliteType {
          get { return satelliteType_; }
          set {
            satelliteType_ = value;
          }
        }

        /// <summary>Field number for the "Snr1" field.</summary>
        public const int Snr1FieldNumber = 3;
        private double snr1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Snr1 {
          get { return snr1_; }
          set {
            snr1_ = value;
          }
        }

        /// <summary>Field number for the "Snr2" field.</summary>
        public const int Snr2FieldNumber = 4;
        private double snr2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Snr2 {
          get { return snr2_; }
          set {
            snr2_ = value;
          }
        }

        /// <summary>Field number for the "Azimuth" field.</summary>
        public const int AzimuthFieldNumber = 5;
        private double azimuth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Azimuth {
          get { return azimuth_; }
          set {
            azimuth_ = value;
          }
        }

        /// <summary>Field number for the "Elevation" field.</summary>
        public const int ElevationFieldNumber = 6;
        private double elevation_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Elevation {
          get { return elevation_; }
          set {
            elevation_ = value;
          }
        }

        /// <summary>Field number for the "IsSatDataValid" field.</summary>
        public const int IsSatDataValidFieldNumber = 7;
        private bool isSatDataValid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsSatDataValid {
          get { return isSatDataValid_; }
          set {
            isSatDataValid_ = value;
          }
        }

        /// <summary>Field number for the "IsUsedInFix" field.</summary>
        public const int IsUsedInFixFieldNumber = 8;
        private bool isUsedInFix_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsUsedInFix {
          get { return isUsedInFix_; }
          set {
            isUsedInFix_ = value;
          }
        }

        /// <summary>Field number for the "IsAlmanacAvailable" field.</summary>
        public const int IsAlmanacAvailableFieldNumber = 9;
        private bool isAlmanacAvailable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsAlmanacAvailable {
          get { return isAlmanacAvailable_; }
          set {
            isAlmanacAvailable_ = value;
          }
        }

        /// <summary>Field number for the "IsEphemerisAvailable" field.</summary>
        public const int IsEphemerisAvailableFieldNumber = 10;
        private bool isEphemerisAvailable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsEphemerisAvailable {
          get { return isEphemerisAvailable_; }
          set {
            isEphemerisAvailable_ = value;
          }
        }

        /// <summary>Field number for the "IsEnabled" field.</summary>
        public const int IsEnabledFieldNumber = 11;
        private bool isEnabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsEnabled {
          get { return isEnabled_; }
          set {
            isEnabled_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SatelliteData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SatelliteData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The two scalar fields are compared with plain inequality before the doubles and flags.
          if (SatelliteNumber != other.SatelliteNumber) return false;
          if (SatelliteType != other.SatelliteType) return false;
          // Doubles are compared by bit pattern rather than with ==, so two identical NaNs count
          // as equal while 0.0 and -0.0 do not.
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Snr1, other.Snr1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Snr2, other.Snr2)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Azimuth, other.Azimuth)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Elevation, other.Elevation)) return false;
          if (IsSatDataValid != other.IsSatDataValid) return false;
          if (IsUsedInFix != other.IsUsedInFix) return false;
          if (IsAlmanacAvailable != other.IsAlmanacAvailable) return false;
          if (IsEphemerisAvailable != other.IsEphemerisAvailable) return false;
          if (IsEnabled != other.IsEnabled) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each field that isn't its default. The doubles use the same
          // bitwise comparer as Equals, so hashing agrees with equality.
          int hash = 1;
          if (SatelliteNumber != 0) hash ^= SatelliteNumber.GetHashCode();
          if (SatelliteType != 0) hash ^= SatelliteType.GetHashCode();
          // The check is numeric, so -0.0 equals 0D here and is left out of the hash, just as it
          // is left out of WriteTo.
          if (Snr1 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Snr1);
          if (Snr2 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Snr2);
          if (Azimuth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Azimuth);
          if (Elevation != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Elevation);
          if (IsSatDataValid != false) hash ^= IsSatDataValid.GetHashCode();
          if (IsUsedInFix != false) hash ^= IsUsedInFix.GetHashCode();
          if (IsAlmanacAvailable != false) hash ^= IsAlmanacAvailable.GetHashCode();
          if (IsEphemerisAvailable != false) hash ^= IsEphemerisAvailable.GetHashCode();
          if (IsEnabled != false) hash ^= IsEnabled.GetHashCode();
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
          if (SatelliteNumber != 0) {
            // Tag 8 is field 1 with wire type 0 (varint). A negative number is sign-extended and
            // takes ten varint bytes.
            output.WriteRawTag(8);
            output.WriteInt32(SatelliteNumber);
          }
          if (SatelliteType != 0) {
            // Tag 16 is field 2 with wire type 0, and the enum is written as its int value.
            output.WriteRawTag(16);
            output.WriteEnum((int) SatelliteType);
          }
          if (Snr1 != 0D) {
            // Tag 25 is field 3 with wire type 1 (fixed 64-bit), followed by the double's eight
            // bytes. A value of -0.0 passes the != 0D check as zero, so it is not written and
            // reads back as 0.0.
            output.WriteRawTag(25);
            output.WriteDouble(Snr1);
          }
          if (Snr2 != 0D) {
            // Tag 33 is field 4 with wire type 1.
            output.WriteRawTag(33);
            output.WriteDouble(Snr2);
          }
          if (Azimuth != 0D) {
            // Tag 41 is field 5 with wire type 1.
            output.WriteRawTag(41);
            output.WriteDouble(Azimuth);
          }
          if (Elevation != 0D) {
            // Tag 49 is field 6 with wire type 1.
            output.WriteRawTag(49);
            output.WriteDouble(Elevation);
          }
          if (IsSatDataValid != false) {
            // Tags 56, 64, 72, 80 and 88 are fields 7 to 11 with wire type 0, and each bool is a
            // one-byte varint.
            output.WriteRawTag(56);
            output.WriteBool(IsSatDataValid);
          }
          if (IsUsedInFix != false) {
            output.WriteRawTag(64);
            output.WriteBool(IsUsedInFix);
          }
          if (IsAlmanacAvailable != false) {
            output.WriteRawTag(72);
            output.WriteBool(IsAlmanacAvailable);
          }
          if (IsEphemerisAvailable != false) {
            output.WriteRawTag(80);
            output.WriteBool(IsEphemerisAvailable);
          }
          if (IsEnabled != false) {
            output.WriteRawTag(88);
            output.WriteBool(IsEnabled);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SatelliteNumber != 0) {
            // One tag byte plus the varint length of the number. For example, 5 takes 1 + 1 = 2
            // bytes, 300 takes 1 + 2 = 3, and any negative number takes 1 + 10.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SatelliteNumber);
          }
          if (SatelliteType != 0) {
            // Sized like an int varint of the enum's number, matching the WriteEnum call in
            // WriteTo.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SatelliteType);
          }
          if (Snr1 != 0D) {
            // Every non-zero double costs a fixed 9 bytes: one tag byte and eight data bytes.
            size += 1 + 8;
          }
          if (Snr2 != 0D) {
            size += 1 + 8;
          }
          if (Azimuth != 0D) {
            size += 1 + 8;
          }
          if (Elevation != 0D) {
            size += 1 + 8;
          }
          if (IsSatDataValid != false) {
            // Each true flag costs 2 bytes. For example, SatelliteNumber 5, Snr1 42.5 and
            // IsEnabled true with everything else default gives 2 + 9 + 2 = 13.
            size += 1 + 1;
          }
          if (IsUsedInFix != false) {
            size += 1 + 1;
          }
          if (IsAlmanacAvailable != false) {
            size += 1 + 1;
          }
          if (IsEphemerisAvailable != false) {
            size += 1 + 1;
          }
          if (IsEnabled != false) {
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            // Unknown fields add their own raw size, since WriteTo writes them back unchanged.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SatelliteData other) {
          if (other == null) {
            return;
          }
          // Only non-default values in other are copied, so a 0, 0.0 or false there never
          // overwrites a value already set here.
          if (other.SatelliteNumber != 0) {
            SatelliteNumber = other.SatelliteNumber;
          }
          if (other.SatelliteType != 0) {
            SatelliteType = other.SatelliteType;
          }
          // A -0.0 in other counts as zero here and is not copied.
          if (other.Snr1 != 0D) {
            Snr1 = other.Snr1;
          }
          if (other.Snr2 != 0D) {
            Snr2 = other.Snr2;
          }
          if (other.Azimuth != 0D) {
            Azimuth = other.Azimuth;
          }
          if (other.Elevation != 0D) {
            Elevation = other.Elevation;
          }
          // Because false is the unset default, merging can turn a flag on but can never turn it
          // off.
          if (other.IsSatDataValid != false) {
            IsSatDataValid = other.IsSatDataValid;
          }
          if (other.IsUsedInFix != false) {
            IsUsedInFix = other.IsUsedInFix;
          }
          if (other.IsAlmanacAvailable != false) {
            IsAlmanacAvailable = other.IsAlmanacAvailable;
          }
          if (other.IsEphemerisAvailable != false) {
            IsEphemerisAvailable = other.IsEphemerisAvailable;
          }
          if (other.IsEnabled != false) {
            IsEnabled = other.IsEnabled;
          }
          // Unknown fields from both sides are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop. Each tag packs the
          // field number with the wire type.
          while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
              default:
                // Unrecognised tags, including a known field sent with another wire type, are
                // stored raw and written back by WriteTo.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                SatelliteNumber = input.ReadInt32();
                break;
              }
              case 16: {
                // Writes the backing field directly. The setter only stores the value, so the
                // result is the same.
                satelliteType_ = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType) input.ReadEnum();
                break;
              }
              case 25: {
                // If a field appears more than once in the input, the last value read wins. This
                // holds for every case in this switch.
                Snr1 = input.ReadDouble();
                break;
              }
              case 33: {
                Snr2 = input.ReadDouble();
                break;
              }
              case 41: {
                Azimuth = input.ReadDouble();
                break;
              }
              case 49: {
                Elevation = input.ReadDouble();
                break;
              }
              case 56: {
                IsSatDataValid = input.ReadBool();
                break;
              }
              case 64: {
                IsUsedInFix = input.ReadBool();
                break;
              }
              case 72: {
                IsAlmanacAvailable = input.ReadBool();
                break;
              }
              case 80: {
                IsEphemerisAvailable = input.ReadBool();
                break;
              }
              case 88: {
                IsEnabled = input.ReadBool();
                break;
              }
            }
          }
        }

      }

}

#endregion Designer generated code
