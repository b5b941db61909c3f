/*
 * Defines two protocol buffer messages that serialize, parse, copy, compare and merge themselves
 * through the Google.Protobuf runtime. ResetRtk declares no fields, so everything it reads from a
 * stream goes into an unknown-field set and is written back out unchanged. ConfigurationParameter
 * holds ten scalar, enum and nested-message settings. Its WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must use the same tags for the same fields, so that a length prefix
 * computed for a message matches the bytes actually written. Fields at their default value (empty
 * string, zero, false, default enum, null message) are not written, hashed or merged, so a field
 * set to its default looks the same as one never set.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    /// <summary>
    /// Because there are no declared fields, equality, hashing, size and output depend on the
    /// unknown-field set alone: two new instances are equal, hash to 1 and serialize to zero bytes.
    /// </summary>
    public sealed class ResetRtk : IMessage<ResetRtk>, IMessage, IEquatable<ResetRtk>, IDeepCloneable<ResetRtk>
    {
        /// <summary>
        /// One shared parser for the type; its factory makes an empty instance, which the parser
        /// then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly MessageParser<ResetRtk> _parser = new MessageParser<ResetRtk>(() => new ResetRtk());

        /// <summary>
        /// Holds fields whose tags this type does not recognize; it stays null until such a field
        /// is read or merged, which is why every method checks it before use.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static MessageParser<ResetRtk> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Picks this type by its position in the descriptor's message list, so the index must
            // match the order of messages in that descriptor, or reflection and ToString will
            // describe the wrong type.
            get { return BluebottleServiceMethodReflection.Descriptor.MessageTypes[1]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ResetRtk()
        {
        }

        [DebuggerNonUserCode]
        public ResetRtk(ResetRtk other) : this()
        {
            // Copies the unknown fields instead of sharing them, so a later merge into the clone
            // does not change the source.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public ResetRtk Clone()
        {
            return new ResetRtk(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ResetRtk);
        }

        [DebuggerNonUserCode]
        public bool Equals(ResetRtk other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The static object.Equals treats two null sets as equal and otherwise defers to the
            // set's own equality.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (_unknownFields != null)
            {
                // Writing unknown fields back out keeps data from unrecognized tags intact across
                // a parse-and-serialize round trip.
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ResetRtk other)
        {
            if (other == null)
            {
                return;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            // ReadTag returns 0 at the end of input; no tag is known here, so each field, tag and
            // value together, goes into the unknown set.
            while (input.ReadTag() != 0)
            {
                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            }
        }
    }

    /// <summary>
    /// Settings message whose fields are written in ascending field number, with unrecognized input
    /// kept in the unknown-field set and written after the known fields.
    /// </summary>
    public sealed class ConfigurationParameter : IMessage<ConfigurationParameter>, IMessage, IEquatable<ConfigurationParameter>, IDeepCloneable<ConfigurationParameter>
    {
        private static readonly MessageParser<ConfigurationParameter> _parser = new MessageParser<ConfigurationParameter>(() => new ConfigurationParameter());

        private UnknownFieldSet _unknownFields;

        /// <summary>
        /// Field numbers are part of the wire format; each tag used below is number &lt;&lt; 3 |
        /// wire type, so changing a number here without changing those tags breaks reading and
        /// writing.
        /// </summary>
        public const int SimulatedDataPathFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string, not null, and the setter rejects null, so the Length checks
        /// elsewhere never meet null.
        /// </summary>
        private string simulatedDataPath_ = "";

        public const int PositionRateFieldNumber = 2;
        private int positionRate_;

        public const int MeasurementRateFieldNumber = 3;
        private int measurementRate_;

        public const int IsOnlyMOnL2CFieldNumber = 4;
        private bool isOnlyMOnL2C_;

        public const int IsGalileoEnabledFieldNumber = 5;
        private bool isGalileoEnabled_;

        public const int UsbSettingsFieldNumber = 6;
        /// <summary>
        /// The only nested message; null means absent. Unlike the scalars, it is deep-copied on
        /// clone and merged recursively.
        /// </summary>
        private USBSettings usbSettings_;

        public const int IsEverestModeEnabledFieldNumber = 7;
        private bool isEverestModeEnabled_;

        public const int IsSbasDisabledFieldNumber = 8;
        private bool isSbasDisabled_;

        public const int ThirdChannelModeFieldNumber = 9;
        /// <summary>
        /// The enum's default value counts as unset and is never written.
        /// </summary>
        private ThirdChannelMode thirdChannelMode_;

        public const int IsQzssDisabledFieldNumber = 10;
        private bool isQzssDisabled_;

        [DebuggerNonUserCode]
        public static MessageParser<ConfigurationParameter> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BluebottleServiceMethodReflection.Descriptor.MessageTypes[2]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ConfigurationParameter()
        {
        }

        [DebuggerNonUserCode]
        public ConfigurationParameter(ConfigurationParameter other) : this()
        {
            simulatedDataPath_ = other.simulatedDataPath_;
            positionRate_ = other.positionRate_;
            measurementRate_ = other.measurementRate_;
            isOnlyMOnL2C_ = other.isOnlyMOnL2C_;
            isGalileoEnabled_ = other.isGalileoEnabled_;
            // The nested message is cloned so that edits to the copy don't reach the original; the
            // other fields are value types or immutable strings, so plain assignment is enough.
            usbSettings_ = other.usbSettings_ != null ? other.usbSettings_.Clone() : null;
            isEverestModeEnabled_ = other.isEverestModeEnabled_;
            isSbasDisabled_ = other.isSbasDisabled_;
            thirdChannelMode_ = other.thirdChannelMode_;
            isQzssDisabled_ = other.isQzssDisabled_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public ConfigurationParameter Clone()
        {
            return new ConfigurationParameter(this);
        }

        [DebuggerNonUserCode]
        public string SimulatedDataPath
        {
            get { return simulatedDataPath_; }
            // CheckNotNull throws on null; to clear the path, assign an empty string, which also
            // leaves the field out of the output.
            set { simulatedDataPath_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public int PositionRate
        {
            get { return positionRate_; }
            set { positionRate_ = value; }
        }

        [DebuggerNonUserCode]
        public int MeasurementRate
        {
            get { return measurementRate_; }
            set { measurementRate_ = value; }
        }

        [DebuggerNonUserCode]
        public bool IsOnlyMOnL2C
        {
            get { return isOnlyMOnL2C_; }
            set { isOnlyMOnL2C_ = value; }
        }

        [DebuggerNonUserCode]
        public bool IsGalileoEnabled
        {
            get { return isGalileoEnabled_; }
            set { isGalileoEnabled_ = value; }
        }

        [DebuggerNonUserCode]
        public USBSettings UsbSettings
        {
            get { return usbSettings_; }
            // Accepts null, which removes the nested message and drops it from equality, hashing
            // and output.
            set { usbSettings_ = value; }
        }

        /// <summary>
        /// Marked obsolete for callers, yet the field is still compared, hashed, written, sized,
        /// merged and read like every other field.
        /// </summary>
        [Obsolete]
        [DebuggerNonUserCode]
        public bool IsEverestModeEnabled
        {
            get { return isEverestModeEnabled_; }
            set { isEverestModeEnabled_ = value; }
        }

        [DebuggerNonUserCode]
        public bool IsSbasDisabled
        {
            get { return isSbasDisabled_; }
            set { isSbasDisabled_ = value; }
        }

        [DebuggerNonUserCode]
        public ThirdChannelMode ThirdChannelMode
        {
            get { return thirdChannelMode_; }
            set { thirdChannelMode_ = value; }
        }

        [DebuggerNonUserCode]
        public bool IsQzssDisabled
        {
            get { return isQzssDisabled_; }
            set { isQzssDisabled_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ConfigurationParameter);
        }

        [DebuggerNonUserCode]
        public bool Equals(ConfigurationParameter other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (SimulatedDataPath != other.SimulatedDataPath) return false;
            if (PositionRate != other.PositionRate) return false;
            if (MeasurementRate != other.MeasurementRate) return false;
            if (IsOnlyMOnL2C != other.IsOnlyMOnL2C) return false;
            if (IsGalileoEnabled != other.IsGalileoEnabled) return false;
            // The static Equals handles the cases where either or both nested messages are null.
            if (!Equals(UsbSettings, other.UsbSettings)) return false;
            if (IsEverestModeEnabled != other.IsEverestModeEnabled) return false;
            if (IsSbasDisabled != other.IsSbasDisabled) return false;
            if (ThirdChannelMode != other.ThirdChannelMode) return false;
            if (IsQzssDisabled != other.IsQzssDisabled) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Only non-default fields are XORed into the hash, so objects that Equals finds equal
            // hash the same. Example: with only PositionRate = 5 set, hash = 1 ^ 5 = 4.
            if (SimulatedDataPath.Length != 0) hash ^= SimulatedDataPath.GetHashCode();
            if (PositionRate != 0) hash ^= PositionRate.GetHashCode();
            if (MeasurementRate != 0) hash ^= MeasurementRate.GetHashCode();
            if (IsOnlyMOnL2C) hash ^= IsOnlyMOnL2C.GetHashCode();
            if (IsGalileoEnabled) hash ^= IsGalileoEnabled.GetHashCode();
            if (usbSettings_ != null) hash ^= UsbSettings.GetHashCode();
            if (IsEverestModeEnabled) hash ^= IsEverestModeEnabled.GetHashCode();
            if (IsSbasDisabled) hash ^= IsSbasDisabled.GetHashCode();
            if (ThirdChannelMode != default(ThirdChannelMode)) hash ^= ThirdChannelMode.GetHashCode();
            if (IsQzssDisabled) hash ^= IsQzssDisabled.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (SimulatedDataPath.Length != 0)
            {
                // Tag 10 is field 1 << 3 | 2 (length-delimited); WriteString then adds the byte
                // length and the UTF-8 bytes.
                output.WriteRawTag(10);
                output.WriteString(SimulatedDataPath);
            }
            if (PositionRate != 0)
            {
                // Tag 16 is field 2 << 3 | 0 (varint); the other int and bool tags follow the same
                // pattern: 24, 32, 40, 56, 64, 80.
                output.WriteRawTag(16);
                output.WriteInt32(PositionRate);
            }
            if (MeasurementRate != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(MeasurementRate);
            }
            if (IsOnlyMOnL2C)
            {
                output.WriteRawTag(32);
                output.WriteBool(IsOnlyMOnL2C);
            }
            if (IsGalileoEnabled)
            {
                output.WriteRawTag(40);
                output.WriteBool(IsGalileoEnabled);
            }
            if (usbSettings_ != null)
            {
                // Tag 50 is field 6 << 3 | 2; WriteMessage writes the nested message's size as a
                // length prefix, then its bytes.
                output.WriteRawTag(50);
                output.WriteMessage(UsbSettings);
            }
            if (IsEverestModeEnabled)
            {
                output.WriteRawTag(56);
                output.WriteBool(IsEverestModeEnabled);
            }
            if (IsSbasDisabled)
            {
                output.WriteRawTag(64);
                output.WriteBool(IsSbasDisabled);
            }
            if (ThirdChannelMode != default(ThirdChannelMode))
            {
                // Tag 72 is field 9 << 3 | 0; the enum goes on the wire as its integer value.
                output.WriteRawTag(72);
                output.WriteEnum((int)ThirdChannelMode);
            }
            if (IsQzssDisabled)
            {
                output.WriteRawTag(80);
                output.WriteBool(IsQzssDisabled);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Every field number is at most 15, so each tag fits in one byte: each term is 1 plus
            // the payload. Example: PositionRate = 5 and IsGalileoEnabled = true give (1 + 1) + (1
            // + 1) = 4 bytes.
            int size = 0;
            if (SimulatedDataPath.Length != 0)
            {
                // ComputeStringSize includes the string's length prefix as well as its UTF-8
                // bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(SimulatedDataPath);
            }
            if (PositionRate != 0)
            {
                // A negative int32 is encoded as a ten-byte varint, so -1 costs 1 + 10 bytes here.
                size += 1 + CodedOutputStream.ComputeInt32Size(PositionRate);
            }
            if (MeasurementRate != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(MeasurementRate);
            }
            if (IsOnlyMOnL2C)
            {
                // A bool is always a one-byte varint, hence the constant 1 + 1.
                size += 1 + 1;
            }
            if (IsGalileoEnabled)
            {
                size += 1 + 1;
            }
            if (usbSettings_ != null)
            {
                // ComputeMessageSize counts the nested message's length prefix plus its own
                // CalculateSize.
                size += 1 + CodedOutputStream.ComputeMessageSize(UsbSettings);
            }
            if (IsEverestModeEnabled)
            {
                size += 1 + 1;
            }
            if (IsSbasDisabled)
            {
                size += 1 + 1;
            }
            if (ThirdChannelMode != default(ThirdChannelMode))
            {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)ThirdChannelMode);
            }
            if (IsQzssDisabled)
            {
                size += 1 + 1;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ConfigurationParameter other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-default values in other overwrite this object, so a merge can never reset a
            // field here to empty, zero or false.
            if (other.SimulatedDataPath.Length != 0)
            {
                SimulatedDataPath = other.SimulatedDataPath;
            }
            if (other.PositionRate != 0)
            {
                PositionRate = other.PositionRate;
            }
            if (other.MeasurementRate != 0)
            {
                MeasurementRate = other.MeasurementRate;
            }
            if (other.IsOnlyMOnL2C)
            {
                IsOnlyMOnL2C = other.IsOnlyMOnL2C;
            }
            if (other.IsGalileoEnabled)
            {
                IsGalileoEnabled = other.IsGalileoEnabled;
            }
            if (other.usbSettings_ != null)
            {
                if (usbSettings_ == null)
                {
                    UsbSettings = new USBSettings();
                }
                // The nested message is merged field by field, not replaced; an empty one is
                // created first when this object has none.
                UsbSettings.MergeFrom(other.UsbSettings);
            }
            if (other.IsEverestModeEnabled)
            {
                IsEverestModeEnabled = other.IsEverestModeEnabled;
            }
            if (other.IsSbasDisabled)
            {
                IsSbasDisabled = other.IsSbasDisabled;
            }
            if (other.ThirdChannelMode != default(ThirdChannelMode))
            {
                ThirdChannelMode = other.ThirdChannelMode;
            }
            if (other.IsQzssDisabled)
            {
                IsQzssDisabled = other.IsQzssDisabled;
            }
            // Unknown fields from both objects are kept.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 once input is exhausted, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Any unrecognized tag lands here, including a known field number with an
                    // unexpected wire type, because that gives a different tag value.
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10:
                        // A scalar that occurs more than once in the input is overwritten each
                        // time, so the last value wins.
                        SimulatedDataPath = input.ReadString();
                        break;
                    case 16:
                        PositionRate = input.ReadInt32();
                        break;
                    case 24:
                        MeasurementRate = input.ReadInt32();
                        break;
                    case 32:
                        IsOnlyMOnL2C = input.ReadBool();
                        break;
                    case 40:
                        IsGalileoEnabled = input.ReadBool();
                        break;
                    case 50:
                        // Repeated occurrences of tag 50 merge into the same nested instance
                        // instead of replacing it, matching MergeFrom(ConfigurationParameter).
                        if (usbSettings_ == null)
                        {
                            UsbSettings = new USBSettings();
                        }
                        input.ReadMessage(UsbSettings);
                        break;
                    case 56:
                        IsEverestModeEnabled = input.ReadBool();
                        break;
                    case 64:
                        IsSbasDisabled = input.ReadBool();
                        break;
                    case 72:
                        // The cast keeps a number that has no named enum member as is, since a C#
                        // enum can hold any value of its underlying type.
                        ThirdChannelMode = (ThirdChannelMode)input.ReadEnum();
                        break;
                    case 80:
                        IsQzssDisabled = input.ReadBool();
                        break;
                }
            }
        }
    }
}
