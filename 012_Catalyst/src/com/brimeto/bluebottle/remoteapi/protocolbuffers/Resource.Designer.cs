#pragma warning disable 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {
        #region Messages
#pragma warning disable CS8618, CS0612, IDE0079, 168
        /// <summary>Response telling whether the GNSS device set the position rate</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Google.Protobuf.Protoc", "3.12.1+")]
        public sealed class SetPositionRateReturnVal : pb::IMessage<SetPositionRateReturnVal>
        {
            private static readonly pb::MessageParser<SetPositionRateReturnVal> _parser = new pb::MessageParser<SetPositionRateReturnVal>(() => new SetPositionRateReturnVal());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pb::MessageParser<SetPositionRateReturnVal> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetPositionRateReturnVal() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetPositionRateReturnVal(SetPositionRateReturnVal other) : this() {
                isPositionRateSet_ = other.isPositionRateSet_;
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SetPositionRateReturnVal Clone() {
                return new SetPositionRateReturnVal(this);
            }

            /// <summary>Field number for the "isPositionRateSet" field.</summary>
            public const int IsPositionRateSetFieldNumber = 1;
            private bool isPositionRateSet_;
            /// <summary>
            /// Flag response indicating if the position rate was set.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionRateSet {
                get { return isPositionRateSet_; }
                set {
                    isPositionRateSet_ = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override bool Equals(object other) {
                return Equals(other as SetPositionRateReturnVal);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(SetPositionRateReturnVal other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }
                if (ReferenceEquals(other, this)) {
                    return true;
                }
                if (IsPositionRateSet != other.IsPositionRateSet) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetHashCode() {
                int hash = 1;
                if (IsPositionRateSet != false) hash ^= IsPositionRateSet.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void WriteTo(pb::CodedOutputStream output) {
                if (IsPositionRateSet != false) {
                    output.WriteRawTag(8);
                    output.WriteBool(IsPositionRateSet);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(output);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculateSize() {
                int size = 0;
                if (IsPositionRateSet != false) {
                    size += 1 + 1;
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(SetPositionRateReturnVal other) {
                if (other == null) {
                    return;
                }
                if (other.IsPositionRateSet != false) {
                    IsPositionRateSet = other.IsPositionRateSet;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(pb::CodedInputStream input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                        default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                        case 8: {
                            IsPositionRateSet = input.ReadBool();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Response telling whether the GNSS device supports SBAS</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Google.Protobuf.Protoc", "3.12.1+")]
        public sealed class SupportsSBASReturnVal : pb::IMessage<SupportsSBASReturnVal>
        {
            private static readonly pb::MessageParser<SupportsSBASReturnVal> _parser = new pb::MessageParser<SupportsSBASReturnVal>(() => new SupportsSBASReturnVal());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pb::MessageParser<SupportsSBASReturnVal> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[1]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsSBASReturnVal() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsSBASReturnVal(SupportsSBASReturnVal other) : this() {
                isSbasSupported_ = other.isSbasSupported_;
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsSBASReturnVal Clone() {
                return new SupportsSBASReturnVal(this);
            }

            /// <summary>Field number for the "isSbasSupported" field.</summary>
            public const int IsSbasSupportedFieldNumber = 1;
            private bool isSbasSupported_;
            /// <summary>
            /// Flag response indicating if device supports SBAS.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSbasSupported {
                get { return isSbasSupported_; }
                set {
                    isSbasSupported_ = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override bool Equals(object other) {
                return Equals(other as SupportsSBASReturnVal);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(SupportsSBASReturnVal other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }
                if (ReferenceEquals(other, this)) {
                    return true;
                }
                if (IsSbasSupported != other.IsSbasSupported) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetHashCode() {
                int hash = 1;
                if (IsSbasSupported != false) hash ^= IsSbasSupported.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void WriteTo(pb::CodedOutputStream output) {
                if (IsSbasSupported != false) {
                    output.WriteRawTag(8);
                    output.WriteBool(IsSbasSupported);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(output);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculateSize() {
                int size = 0;
                if (IsSbasSupported != false) {
                    size += 1 + 1;
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(SupportsSBASReturnVal other) {
                if (other == null) {
                    return;
                }
                if (other.IsSbasSupported != false) {
                    IsSbasSupported = other.IsSbasSupported;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(pb::CodedInputStream input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                        default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                        case 8: {
                            IsSbasSupported = input.ReadBool();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Response telling whether the GNSS device supports RTX via Lband</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Google.Protobuf.Protoc", "3.12.1+")]
        public sealed class SupportsRtxViaLBandReturnVal : pb::IMessage<SupportsRtxViaLBandReturnVal>
        {
            private static readonly pb::MessageParser<SupportsRtxViaLBandReturnVal> _parser = new pb::MessageParser<SupportsRtxViaLBandReturnVal>(() => new SupportsRtxViaLBandReturnVal());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pb::MessageParser<SupportsRtxViaLBandReturnVal> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[2]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaLBandReturnVal() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaLBandReturnVal(SupportsRtxViaLBandReturnVal other) : this() {
                isRtxViaLbandSupported_ = other.isRtxViaLbandSupported_;
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaLBandReturnVal Clone() {
                return new SupportsRtxViaLBandReturnVal(this);
            }

            /// <summary>Field number for the "isRtxViaLbandSupported" field.</summary>
            public const int IsRtxViaLbandSupportedFieldNumber = 1;
            private bool isRtxViaLbandSupported_;
            /// <summary>
            /// Flag response indicating if device supports RTX via Lband.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRtxViaLbandSupported {
                get { return isRtxViaLbandSupported_; }
                set {
                    isRtxViaLbandSupported_ = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override bool Equals(object other) {
                return Equals(other as SupportsRtxViaLBandReturnVal);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(SupportsRtxViaLBandReturnVal other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }
                if (ReferenceEquals(other, this)) {
                    return true;
                }
                if (IsRtxViaLbandSupported != other.IsRtxViaLbandSupported) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetHashCode() {
                int hash = 1;
                if (IsRtxViaLbandSupported != false) hash ^= IsRtxViaLbandSupported.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void WriteTo(pb::CodedOutputStream output) {
                if (IsRtxViaLbandSupported != false) {
                    output.WriteRawTag(8);
                    output.WriteBool(IsRtxViaLbandSupported);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(output);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculateSize() {
                int size = 0;
                if (IsRtxViaLbandSupported != false) {
                    size += 1 + 1;
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(SupportsRtxViaLBandReturnVal other) {
                if (other == null) {
                    return;
                }
                if (other.IsRtxViaLbandSupported != false) {
                    IsRtxViaLbandSupported = other.IsRtxViaLbandSupported;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(pb::CodedInputStream input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                        default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                        case 8: {
                            IsRtxViaLbandSupported = input.ReadBool();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Response telling whether the GNSS device supports RTX via IP</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Google.Protobuf.Protoc", "3.12.1+")]
        public sealed class SupportsRtxViaIpReturnVal : pb::IMessage<SupportsRtxViaIpReturnVal>
        {
            private static readonly pb::MessageParser<SupportsRtxViaIpReturnVal> _parser = new pb::MessageParser<SupportsRtxViaIpReturnVal>(() => new SupportsRtxViaIpReturnVal());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pb::MessageParser<SupportsRtxViaIpReturnVal> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static pbr::MessageDescriptor Descriptor {
                get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleStatusReflection.Descriptor.MessageTypes[3]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
                get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaIpReturnVal() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaIpReturnVal(SupportsRtxViaIpReturnVal other) : this() {
                isRtxViaIpSupported_ = other.isRtxViaIpSupported_;
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupportsRtxViaIpReturnVal Clone() {
                return new SupportsRtxViaIpReturnVal(this);
            }

            /// <summary>Field number for the "isRtxViaIpSupported" field.</summary>
            public const int IsRtxViaIpSupportedFieldNumber = 1;
            private bool isRtxViaIpSupported_;
            /// <summary>
            /// Flag response indicating if device supports RTX via IP.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRtxViaIpSupported {
                get { return isRtxViaIpSupported_; }
                set {
                    isRtxViaIpSupported_ = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override bool Equals(object other) {
                return Equals(other as SupportsRtxViaIpReturnVal);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Equals(SupportsRtxViaIpReturnVal other) {
                if (ReferenceEquals(other, null)) {
                    return false;
                }
                if (ReferenceEquals(other, this)) {
                    return true;
                }
                if (IsRtxViaIpSupported != other.IsRtxViaIpSupported) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override int GetHashCode() {
                int hash = 1;
                if (IsRtxViaIpSupported != false) hash ^= IsRtxViaIpSupported.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override string ToString() {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void WriteTo(pb::CodedOutputStream output) {
                if (IsRtxViaIpSupported != false) {
                    output.WriteRawTag(8);
                    output.WriteBool(IsRtxViaIpSupported);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(output);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalculateSize() {
                int size = 0;
                if (IsRtxViaIpSupported != false) {
                    size += 1 + 1;
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(SupportsRtxViaIpReturnVal other) {
                if (other == null) {
                    return;
                }
                if (other.IsRtxViaIpSupported != false) {
                    IsRtxViaIpSupported = other.IsRtxViaIpSupported;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void MergeFrom(pb::CodedInputStream input) {
                uint tag;
                while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                        default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                        case 8: {
                            IsRtxViaIpSupported = input.ReadBool();
                            break;
                        }
                    }
                }
            }
        }

        #endregion

}

#endregion Designer generated code
