/*
 * Represents one callback event as a protocol buffer message: a CallBackMethodID enum in field 1
 * plus seventeen optional nested event messages in fields 2 to 18, each held as null when absent.
 * WriteTo and CalculateSize walk the same fields in the same order under the same presence tests,
 * so the size one predicts matches the bytes the other emits. The stream form of MergeFrom reads
 * tags until the input ends, routes known tags into their slots, and keeps unknown ones in
 * _unknownFields, which WriteTo appends again so they survive a round trip. Equals, GetHashCode,
 * the copy constructor and MergeFrom(CallBackMessage) each cover the same set of fields. Nothing
 * in the class ties the ID to which nested message is set, so any combination of slots may be
 * present at once.
 */
using System;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    public sealed class CallBackMessage : Google.Protobuf.IMessage<CallBackMessage>, Google.Protobuf.IMessage, System.IEquatable<CallBackMessage>, Google.Protobuf.IDeepCloneable<CallBackMessage> {

        /// <summary>
        /// Shared by every parse; its factory lambda makes a fresh empty CallBackMessage for each
        /// message read, which the parser then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<CallBackMessage> _parser = new Google.Protobuf.MessageParser<CallBackMessage>(() => new CallBackMessage());
        /// <summary>
        /// Holds fields whose tags this class does not recognise. It stays null until a stream
        /// merge meets such a tag, and WriteTo, CalculateSize and GetHashCode skip it while it is
        /// null.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        /// <summary>
        /// Entry point for decoding bytes into a new instance, as in
        /// CallBackMessage.Parser.ParseFrom(bytes).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<CallBackMessage> Parser { get { return _parser; } }

        /// <summary>
        /// Looks the descriptor up by position: this message is taken as the type at index 0 of the
        /// BlueBottleCallBackMethodReflection file descriptor, so the result depends on the order
        /// of message types there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// The explicit IMessage member forwards to the static property, so reflection through the
        /// interface and through the type yield the same descriptor object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Leaves the ID at its initial default and every nested slot and the unknown-field set
        /// null, so a fresh instance has a CalculateSize of 0 and WriteTo emits no bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CallBackMessage() {
        }

        /// <summary>
        /// Builds a copy by calling Clone on each non-null nested message instead of copying its
        /// reference; null slots stay null. A null argument throws NullReferenceException at the
        /// first field read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CallBackMessage(CallBackMessage other) : this() {
            // The enum is a value type, so plain assignment copies it.
            callBackMethodID_ = other.callBackMethodID_;
            onSensorPropertiesReceived_ = other.onSensorPropertiesReceived_ != null ? other.onSensorPropertiesReceived_.Clone() : null;
            onUsbBufferOverFlow_ = other.onUsbBufferOverFlow_ != null ? other.onUsbBufferOverFlow_.Clone() : null;
            onUsbTransferFailure_ = other.onUsbTransferFailure_ != null ? other.onUsbTransferFailure_.Clone() : null;
            onLBandCNoUpdate_ = other.onLBandCNoUpdate_ != null ? other.onLBandCNoUpdate_.Clone() : null;
            onTimeLimitReached_ = other.onTimeLimitReached_ != null ? other.onTimeLimitReached_.Clone() : null;
            onLocationReceived_ = other.onLocationReceived_ != null ? other.onLocationReceived_.Clone() : null;
            onSatelliteDataReceived_ = other.onSatelliteDataReceived_ != null ? other.onSatelliteDataReceived_.Clone() : null;
            onMountPointTableDownloaded_ = other.onMountPointTableDownloaded_ != null ? other.onMountPointTableDownloaded_.Clone() : null;
            onUSBDetached_ = other.onUSBDetached_ != null ? other.onUSBDetached_.Clone() : null;
            onLicenseCheckComplete_ = other.onLicenseCheckComplete_ != null ? other.onLicenseCheckComplete_.Clone() : null;
            bytesTransferred_ = other.bytesTransferred_ != null ? other.bytesTransferred_.Clone() : null;
            onRtkConnectionStatusReceived_ = other.onRtkConnectionStatusReceived_ != null ? other.onRtkConnectionStatusReceived_.Clone() : null;
            onUsbDataOutOfSync_ = other.onUsbDataOutOfSync_ != null ? other.onUsbDataOutOfSync_.Clone() : null;
            onUsbLowSpeed_ = other.onUsbLowSpeed_ != null ? other.onUsbLowSpeed_.Clone() : null;
            onLowBattery_ = other.onLowBattery_ != null ? other.onLowBattery_.Clone() : null;
            onRegistrationStatusChanged_ = other.onRegistrationStatusChanged_ != null ? other.onRegistrationStatusChanged_.Clone() : null;
            onLicenseExpired_ = other.onLicenseExpired_ != null ? other.onLicenseExpired_.Clone() : null;
            // Unknown fields are cloned as well, so data this class could not interpret stays with
            // the copy.
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Goes through the copy constructor, so it gets the same per-slot Clone calls for nested
        /// messages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CallBackMessage Clone() {
            return new CallBackMessage(this);
        }


        /// <summary>
        /// Field 1 is an enum sent as a varint (wire type 0), so its wire tag is (1 &lt;&lt; 3) | 0
        /// = 8, the value WriteTo writes and the stream MergeFrom matches.
        /// </summary>
        public const int CallBackMethodIDFieldNumber = 1;
        /// <summary>
        /// Starts at CallbackBluebottleSensorProperties, the value treated as the default. That
        /// value is never written to the wire, and a reader that finds no field 1 gets the same
        /// value back.
        /// </summary>
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID callBackMethodID_ = com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID.CallbackBluebottleSensorProperties;
        /// <summary>
        /// The setter accepts any value with no check, including numbers outside the named enum
        /// members. Assigning CallbackBluebottleSensorProperties makes the field count as unset for
        /// writing, sizing, hashing and merging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID CallBackMethodID {
            get { return callBackMethodID_; }
            set {
                callBackMethodID_ = value;
            }
        }

        /// <summary>
        /// Field 2 is a nested message sent length-delimited (wire type 2), so its tag is (2
        /// &lt;&lt; 3) | 2 = 18.
        /// </summary>
        public const int OnSensorPropertiesReceivedFieldNumber = 2;
        /// <summary>
        /// Null means absent: WriteTo, CalculateSize and GetHashCode skip this slot while it is
        /// null, and MergeFrom leaves it alone when the other message's slot is null.
        /// </summary>
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived onSensorPropertiesReceived_;
        /// <summary>
        /// Assigning null clears the slot. Assigning a message stores that reference as is, so
        /// later changes to that object show up through this message too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived OnSensorPropertiesReceived {
            get { return onSensorPropertiesReceived_; }
            set {
                onSensorPropertiesReceived_ = value;
            }
        }

        /// <summary>
        /// Field 3 is length-delimited, so its tag is (3 &lt;&lt; 3) | 2 = 26.
        /// </summary>
        public const int OnUsbBufferOverFlowFieldNumber = 3;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow onUsbBufferOverFlow_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow OnUsbBufferOverFlow {
            get { return onUsbBufferOverFlow_; }
            set {
                onUsbBufferOverFlow_ = value;
            }
        }

        /// <summary>
        /// Field 4 is length-delimited, so its tag is (4 &lt;&lt; 3) | 2 = 34.
        /// </summary>
        public const int OnUsbTransferFailureFieldNumber = 4;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure onUsbTransferFailure_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure OnUsbTransferFailure {
            get { return onUsbTransferFailure_; }
            set {
                onUsbTransferFailure_ = value;
            }
        }

        /// <summary>
        /// Field 5 is length-delimited, so its tag is (5 &lt;&lt; 3) | 2 = 42.
        /// </summary>
        public const int OnLBandCNoUpdateFieldNumber = 5;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate onLBandCNoUpdate_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate OnLBandCNoUpdate {
            get { return onLBandCNoUpdate_; }
            set {
                onLBandCNoUpdate_ = value;
            }
        }

        /// <summary>
        /// Field 6 is length-delimited, so its tag is (6 &lt;&lt; 3) | 2 = 50.
        /// </summary>
        public const int OnTimeLimitReachedFieldNumber = 6;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached onTimeLimitReached_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached OnTimeLimitReached {
            get { return onTimeLimitReached_; }
            set {
                onTimeLimitReached_ = value;
            }
        }

        /// <summary>
        /// Field 7 is length-delimited, so its tag is (7 &lt;&lt; 3) | 2 = 58.
        /// </summary>
        public const int OnLocationReceivedFieldNumber = 7;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived onLocationReceived_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived OnLocationReceived {
            get { return onLocationReceived_; }
            set {
                onLocationReceived_ = value;
            }
        }

        /// <summary>
        /// Field 8 is length-delimited, so its tag is (8 &lt;&lt; 3) | 2 = 66.
        /// </summary>
        public const int OnSatelliteDataReceivedFieldNumber = 8;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived onSatelliteDataReceived_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived OnSatelliteDataReceived {
            get { return onSatelliteDataReceived_; }
            set {
                onSatelliteDataReceived_ = value;
            }
        }

        /// <summary>
        /// Field 9 is length-delimited, so its tag is (9 &lt;&lt; 3) | 2 = 74.
        /// </summary>
        public const int OnMountPointTableDownloadedFieldNumber = 9;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded onMountPointTableDownloaded_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded OnMountPointTableDownloaded {
            get { return onMountPointTableDownloaded_; }
            set {
                onMountPointTableDownloaded_ = value;
            }
        }

        /// <summary>
        /// Field 10 is length-delimited, so its tag is (10 &lt;&lt; 3) | 2 = 82.
        /// </summary>
        public const int OnUSBDetachedFieldNumber = 10;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached onUSBDetached_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached OnUSBDetached {
            get { return onUSBDetached_; }
            set {
                onUSBDetached_ = value;
            }
        }

        /// <summary>
        /// Field 11 is length-delimited, so its tag is (11 &lt;&lt; 3) | 2 = 90.
        /// </summary>
        public const int OnLicenseCheckCompleteFieldNumber = 11;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete onLicenseCheckComplete_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete OnLicenseCheckComplete {
            get { return onLicenseCheckComplete_; }
            set {
                onLicenseCheckComplete_ = value;
            }
        }

        /// <summary>
        /// Field 12 is length-delimited, so its tag is (12 &lt;&lt; 3) | 2 = 98. Although its name
        /// lacks the On prefix, it is handled like every other nested slot.
        /// </summary>
        public const int BytesTransferredFieldNumber = 12;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred bytesTransferred_;
        /// <summary>
        /// Like the other slot setters, this takes null to clear the slot and stores a given
        /// message by reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred BytesTransferred {
            get { return bytesTransferred_; }
            set {
                bytesTransferred_ = value;
            }
        }

        /// <summary>
        /// Field 13 is length-delimited, so its tag is (13 &lt;&lt; 3) | 2 = 106.
        /// </summary>
        public const int OnRtkConnectionStatusReceivedFieldNumber = 13;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived onRtkConnectionStatusReceived_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived OnRtkConnectionStatusReceived {
            get { return onRtkConnectionStatusReceived_; }
            set {
                onRtkConnectionStatusReceived_ = value;
            }
        }

        /// <summary>
        /// Field 14 is length-delimited, so its tag is (14 &lt;&lt; 3) | 2 = 114.
        /// </summary>
        public const int OnUsbDataOutOfSyncFieldNumber = 14;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync onUsbDataOutOfSync_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync OnUsbDataOutOfSync {
            get { return onUsbDataOutOfSync_; }
            set {
                onUsbDataOutOfSync_ = value;
            }
        }

        /// <summary>
        /// Field 15 gives tag (15 &lt;&lt; 3) | 2 = 122. It is the last field whose tag stays below
        /// 128 and so fits in one varint byte.
        /// </summary>
        public const int OnUsbLowSpeedFieldNumber = 15;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed onUsbLowSpeed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed OnUsbLowSpeed {
            get { return onUsbLowSpeed_; }
            set {
                onUsbLowSpeed_ = value;
            }
        }

        /// <summary>
        /// Field 16 gives tag (16 &lt;&lt; 3) | 2 = 130, which is 128 or more and so needs two
        /// varint bytes: the low seven bits are 2, plus the continuation bit, giving 130, and 130
        /// &gt;&gt; 7 = 1. That is why WriteTo emits (130, 1) and CalculateSize counts 2 tag bytes.
        /// </summary>
        public const int OnLowBatteryFieldNumber = 16;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery onLowBattery_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery OnLowBattery {
            get { return onLowBattery_; }
            set {
                onLowBattery_ = value;
            }
        }

        /// <summary>
        /// Field 17 gives tag (17 &lt;&lt; 3) | 2 = 138, written as the two bytes 138, 1.
        /// </summary>
        public const int OnRegistrationStatusChangedFieldNumber = 17;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged onRegistrationStatusChanged_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged OnRegistrationStatusChanged {
            get { return onRegistrationStatusChanged_; }
            set {
                onRegistrationStatusChanged_ = value;
            }
        }

        /// <summary>
        /// Field 18 gives tag (18 &lt;&lt; 3) | 2 = 146, written as the two bytes 146, 1.
        /// </summary>
        public const int OnLicenseExpiredFieldNumber = 18;
        private com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired onLicenseExpired_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired OnLicenseExpired {
            get { return onLicenseExpired_; }
            set {
                onLicenseExpired_ = value;
            }
        }

        /// <summary>
        /// The as cast turns null, or any argument that is not a CallBackMessage, into null, and
        /// the typed overload answers that with false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as CallBackMessage);
        }

        /// <summary>
        /// Compares field by field, returning false at the first difference, so two messages are
        /// equal only if the ID, every nested slot and the unknown fields all match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CallBackMessage other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Same instance short-cuts the field comparisons.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The enum is compared by value, so an ID explicitly set to the default equals one
            // never set.
            if (CallBackMethodID != other.CallBackMethodID) return false;
            // The static object.Equals counts two null slots as equal and one null slot as
            // unequal; otherwise it defers to the nested message's own Equals.
            if (!object.Equals(OnSensorPropertiesReceived, other.OnSensorPropertiesReceived)) return false;
            if (!object.Equals(OnUsbBufferOverFlow, other.OnUsbBufferOverFlow)) return false;
            if (!object.Equals(OnUsbTransferFailure, other.OnUsbTransferFailure)) return false;
            if (!object.Equals(OnLBandCNoUpdate, other.OnLBandCNoUpdate)) return false;
            if (!object.Equals(OnTimeLimitReached, other.OnTimeLimitReached)) return false;
            if (!object.Equals(OnLocationReceived, other.OnLocationReceived)) return false;
            if (!object.Equals(OnSatelliteDataReceived, other.OnSatelliteDataReceived)) return false;
            if (!object.Equals(OnMountPointTableDownloaded, other.OnMountPointTableDownloaded)) return false;
            if (!object.Equals(OnUSBDetached, other.OnUSBDetached)) return false;
            if (!object.Equals(OnLicenseCheckComplete, other.OnLicenseCheckComplete)) return false;
            if (!object.Equals(BytesTransferred, other.BytesTransferred)) return false;
            if (!object.Equals(OnRtkConnectionStatusReceived, other.OnRtkConnectionStatusReceived)) return false;
            if (!object.Equals(OnUsbDataOutOfSync, other.OnUsbDataOutOfSync)) return false;
            if (!object.Equals(OnUsbLowSpeed, other.OnUsbLowSpeed)) return false;
            if (!object.Equals(OnLowBattery, other.OnLowBattery)) return false;
            if (!object.Equals(OnRegistrationStatusChanged, other.OnRegistrationStatusChanged)) return false;
            if (!object.Equals(OnLicenseExpired, other.OnLicenseExpired)) return false;
            // Unknown fields count too, so two messages that differ only in unrecognised data
            // compare unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each field that is set, using the same presence
        /// tests as WriteTo, so an unset slot adds nothing. Equal messages therefore give equal
        /// hashes; for example, a message with nothing set hashes to 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // The default ID is left out of the hash. This stays consistent with Equals, because
            // two messages whose IDs differ in that way still compare unequal, and equal messages
            // still share a hash.
            if (CallBackMethodID != com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID.CallbackBluebottleSensorProperties) hash ^= CallBackMethodID.GetHashCode();
            if (onSensorPropertiesReceived_ != null) hash ^= OnSensorPropertiesReceived.GetHashCode();
            if (onUsbBufferOverFlow_ != null) hash ^= OnUsbBufferOverFlow.GetHashCode();
            if (onUsbTransferFailure_ != null) hash ^= OnUsbTransferFailure.GetHashCode();
            if (onLBandCNoUpdate_ != null) hash ^= OnLBandCNoUpdate.GetHashCode();
            if (onTimeLimitReached_ != null) hash ^= OnTimeLimitReached.GetHashCode();
            if (onLocationReceived_ != null) hash ^= OnLocationReceived.GetHashCode();
            if (onSatelliteDataReceived_ != null) hash ^= OnSatelliteDataReceived.GetHashCode();
            if (onMountPointTableDownloaded_ != null) hash ^= OnMountPointTableDownloaded.GetHashCode();
            if (onUSBDetached_ != null) hash ^= OnUSBDetached.GetHashCode();
            if (onLicenseCheckComplete_ != null) hash ^= OnLicenseCheckComplete.GetHashCode();
            if (bytesTransferred_ != null) hash ^= BytesTransferred.GetHashCode();
            if (onRtkConnectionStatusReceived_ != null) hash ^= OnRtkConnectionStatusReceived.GetHashCode();
            if (onUsbDataOutOfSync_ != null) hash ^= OnUsbDataOutOfSync.GetHashCode();
            if (onUsbLowSpeed_ != null) hash ^= OnUsbLowSpeed.GetHashCode();
            if (onLowBattery_ != null) hash ^= OnLowBattery.GetHashCode();
            if (onRegistrationStatusChanged_ != null) hash ^= OnRegistrationStatusChanged.GetHashCode();
            if (onLicenseExpired_ != null) hash ^= OnLicenseExpired.GetHashCode();
            // Included because Equals also compares unknown fields.
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Returns JSON text from the library's diagnostic formatter, meant for logs and debugging
        /// rather than for exchange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Emits the set fields in ascending field-number order, each as its tag followed by its
        /// value. WriteMessage writes a nested message's length before its bytes, and unknown
        /// fields come last. CalculateSize must give the exact byte count of this output, so any
        /// change here needs the matching change there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // The default ID is not serialized. An event sent with
            // CallbackBluebottleSensorProperties adds no bytes for field 1.
            if (CallBackMethodID != com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID.CallbackBluebottleSensorProperties) {
                // Tag 8 is followed by the enum's number as a varint; a value outside the named
                // members is still written as its number.
                output.WriteRawTag(8);
                output.WriteEnum((int)CallBackMethodID);
            }
            if (onSensorPropertiesReceived_ != null) {
                // Tag 18 marks field 2 as length-delimited; WriteMessage follows it with the
                // nested message's length and then its content.
                output.WriteRawTag(18);
                output.WriteMessage(OnSensorPropertiesReceived);
            }
            if (onUsbBufferOverFlow_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(OnUsbBufferOverFlow);
            }
            if (onUsbTransferFailure_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(OnUsbTransferFailure);
            }
            if (onLBandCNoUpdate_ != null) {
                output.WriteRawTag(42);
                output.WriteMessage(OnLBandCNoUpdate);
            }
            if (onTimeLimitReached_ != null) {
                output.WriteRawTag(50);
                output.WriteMessage(OnTimeLimitReached);
            }
            if (onLocationReceived_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(OnLocationReceived);
            }
            if (onSatelliteDataReceived_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(OnSatelliteDataReceived);
            }
            if (onMountPointTableDownloaded_ != null) {
                output.WriteRawTag(74);
                output.WriteMessage(OnMountPointTableDownloaded);
            }
            if (onUSBDetached_ != null) {
                output.WriteRawTag(82);
                output.WriteMessage(OnUSBDetached);
            }
            if (onLicenseCheckComplete_ != null) {
                output.WriteRawTag(90);
                output.WriteMessage(OnLicenseCheckComplete);
            }
            if (bytesTransferred_ != null) {
                output.WriteRawTag(98);
                output.WriteMessage(BytesTransferred);
            }
            if (onRtkConnectionStatusReceived_ != null) {
                output.WriteRawTag(106);
                output.WriteMessage(OnRtkConnectionStatusReceived);
            }
            if (onUsbDataOutOfSync_ != null) {
                output.WriteRawTag(114);
                output.WriteMessage(OnUsbDataOutOfSync);
            }
            if (onUsbLowSpeed_ != null) {
                output.WriteRawTag(122);
                output.WriteMessage(OnUsbLowSpeed);
            }
            if (onLowBattery_ != null) {
                // From field 16 onward the tag takes two bytes: 130 is written as the varint bytes
                // 130, 1.
                output.WriteRawTag(130, 1);
                output.WriteMessage(OnLowBattery);
            }
            if (onRegistrationStatusChanged_ != null) {
                output.WriteRawTag(138, 1);
                output.WriteMessage(OnRegistrationStatusChanged);
            }
            if (onLicenseExpired_ != null) {
                output.WriteRawTag(146, 1);
                output.WriteMessage(OnLicenseExpired);
            }
            if (_unknownFields != null) {
                // Unknown fields go after every known field, so data read from a sender with more
                // fields is passed on rather than lost.
                _unknownFields.WriteTo(output);
            }
        }

        /// <summary>
        /// Sums, for each set field, its tag byte count plus the encoded size of its value, using
        /// the same order and presence tests as WriteTo. An instance with nothing set returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (CallBackMethodID != com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID.CallbackBluebottleSensorProperties) {
                // One tag byte plus the enum's varint size; for example, an enum value of 3 adds 1
                // + 1 = 2 bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)CallBackMethodID);
            }
            if (onSensorPropertiesReceived_ != null) {
                // ComputeMessageSize counts the nested message's length prefix as well as its
                // content, so a nested message of 10 bytes adds 1 + 1 + 10 = 12.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnSensorPropertiesReceived);
            }
            if (onUsbBufferOverFlow_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnUsbBufferOverFlow);
            }
            if (onUsbTransferFailure_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnUsbTransferFailure);
            }
            if (onLBandCNoUpdate_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnLBandCNoUpdate);
            }
            if (onTimeLimitReached_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnTimeLimitReached);
            }
            if (onLocationReceived_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnLocationReceived);
            }
            if (onSatelliteDataReceived_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnSatelliteDataReceived);
            }
            if (onMountPointTableDownloaded_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnMountPointTableDownloaded);
            }
            if (onUSBDetached_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnUSBDetached);
            }
            if (onLicenseCheckComplete_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnLicenseCheckComplete);
            }
            if (bytesTransferred_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(BytesTransferred);
            }
            if (onRtkConnectionStatusReceived_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnRtkConnectionStatusReceived);
            }
            if (onUsbDataOutOfSync_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnUsbDataOutOfSync);
            }
            if (onUsbLowSpeed_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnUsbLowSpeed);
            }
            if (onLowBattery_ != null) {
                // Two tag bytes for fields 16 to 18, matching the two-byte tags in WriteTo; for
                // example, an empty nested message here adds 2 + 1 + 0 = 3 bytes.
                size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnLowBattery);
            }
            if (onRegistrationStatusChanged_ != null) {
                size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnRegistrationStatusChanged);
            }
            if (onLicenseExpired_ != null) {
                size += 2 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OnLicenseExpired);
            }
            if (_unknownFields != null) {
                // Unknown fields add their own encoded size, matching their append at the end of
                // WriteTo.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Folds another message into this one field by field. A nested message set in other is
        /// merged into this one's slot rather than replacing it, and a slot that is null in other
        /// leaves this slot untouched. A null argument is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CallBackMessage other) {
            if (other == null) {
                return;
            }
            // A default ID in the other message is taken as unset and never overwrites this one.
            // So a merge cannot reset the ID back to CallbackBluebottleSensorProperties.
            if (other.CallBackMethodID != com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID.CallbackBluebottleSensorProperties) {
                CallBackMethodID = other.CallBackMethodID;
            }
            if (other.onSensorPropertiesReceived_ != null) {
                // An empty slot is filled with a new instance before merging, so other's nested
                // message object is never stored here by reference.
                if (onSensorPropertiesReceived_ == null) {
                    OnSensorPropertiesReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived();
                }
                OnSensorPropertiesReceived.MergeFrom(other.OnSensorPropertiesReceived);
            }
            if (other.onUsbBufferOverFlow_ != null) {
                if (onUsbBufferOverFlow_ == null) {
                    OnUsbBufferOverFlow = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow();
                }
                OnUsbBufferOverFlow.MergeFrom(other.OnUsbBufferOverFlow);
            }
            if (other.onUsbTransferFailure_ != null) {
                if (onUsbTransferFailure_ == null) {
                    OnUsbTransferFailure = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure();
                }
                OnUsbTransferFailure.MergeFrom(other.OnUsbTransferFailure);
            }
            if (other.onLBandCNoUpdate_ != null) {
                if (onLBandCNoUpdate_ == null) {
                    OnLBandCNoUpdate = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate();
                }
                OnLBandCNoUpdate.MergeFrom(other.OnLBandCNoUpdate);
            }
            if (other.onTimeLimitReached_ != null) {
                if (onTimeLimitReached_ == null) {
                    OnTimeLimitReached = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached();
                }
                OnTimeLimitReached.MergeFrom(other.OnTimeLimitReached);
            }
            if (other.onLocationReceived_ != null) {
                if (onLocationReceived_ == null) {
                    OnLocationReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived();
                }
                OnLocationReceived.MergeFrom(other.OnLocationReceived);
            }
            if (other.onSatelliteDataReceived_ != null) {
                if (onSatelliteDataReceived_ == null) {
                    OnSatelliteDataReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived();
                }
                OnSatelliteDataReceived.MergeFrom(other.OnSatelliteDataReceived);
            }
            if (other.onMountPointTableDownloaded_ != null) {
                if (onMountPointTableDownloaded_ == null) {
                    OnMountPointTableDownloaded = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded();
                }
                OnMountPointTableDownloaded.MergeFrom(other.OnMountPointTableDownloaded);
            }
            if (other.onUSBDetached_ != null) {
                if (onUSBDetached_ == null) {
                    OnUSBDetached = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached();
                }
                OnUSBDetached.MergeFrom(other.OnUSBDetached);
            }
            if (other.onLicenseCheckComplete_ != null) {
                if (onLicenseCheckComplete_ == null) {
                    OnLicenseCheckComplete = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete();
                }
                OnLicenseCheckComplete.MergeFrom(other.OnLicenseCheckComplete);
            }
            if (other.bytesTransferred_ != null) {
                if (bytesTransferred_ == null) {
                    BytesTransferred = new com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred();
                }
                BytesTransferred.MergeFrom(other.BytesTransferred);
            }
            if (other.onRtkConnectionStatusReceived_ != null) {
                if (onRtkConnectionStatusReceived_ == null) {
                    OnRtkConnectionStatusReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived();
                }
                OnRtkConnectionStatusReceived.MergeFrom(other.OnRtkConnectionStatusReceived);
            }
            if (other.onUsbDataOutOfSync_ != null) {
                if (onUsbDataOutOfSync_ == null) {
                    OnUsbDataOutOfSync = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync();
                }
                OnUsbDataOutOfSync.MergeFrom(other.OnUsbDataOutOfSync);
            }
            if (other.onUsbLowSpeed_ != null) {
                if (onUsbLowSpeed_ == null) {
                    OnUsbLowSpeed = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed();
                }
                OnUsbLowSpeed.MergeFrom(other.OnUsbLowSpeed);
            }
            if (other.onLowBattery_ != null) {
                if (onLowBattery_ == null) {
                    OnLowBattery = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery();
                }
                OnLowBattery.MergeFrom(other.OnLowBattery);
            }
            if (other.onRegistrationStatusChanged_ != null) {
                if (onRegistrationStatusChanged_ == null) {
                    OnRegistrationStatusChanged = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged();
                }
                OnRegistrationStatusChanged.MergeFrom(other.OnRegistrationStatusChanged);
            }
            if (other.onLicenseExpired_ != null) {
                if (onLicenseExpired_ == null) {
                    OnLicenseExpired = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired();
                }
                OnLicenseExpired.MergeFrom(other.OnLicenseExpired);
            }
            // Unknown fields from both messages are combined rather than one replacing the other.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input, dispatching on the full tag
        /// value, which carries field number and wire type together. A known field number that
        /// arrives with a different wire type does not match any case and is kept as an unknown
        /// field. Merging into a message that already holds data adds to it rather than starting
        /// fresh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags are stored, not dropped, so WriteTo can emit them
                        // again.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // The number is cast straight to the enum with no range check, so values
                        // with no named member are kept as numbers. If field 1 appears twice, the
                        // later value wins.
                        callBackMethodID_ = (com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID) input.ReadEnum();
                        break;
                    }
                    case 18: {
                        // If field 2 appears more than once in the input, later occurrences merge
                        // into the message built from earlier ones rather than replacing it. The
                        // slot is created only on the first occurrence.
                        if (onSensorPropertiesReceived_ == null) {
                            OnSensorPropertiesReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived();
                        }
                        input.ReadMessage(OnSensorPropertiesReceived);
                        break;
                    }
                    case 26: {
                        if (onUsbBufferOverFlow_ == null) {
                            OnUsbBufferOverFlow = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow();
                        }
                        input.ReadMessage(OnUsbBufferOverFlow);
                        break;
                    }
                    case 34: {
                        if (onUsbTransferFailure_ == null) {
                            OnUsbTransferFailure = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure();
                        }
                        input.ReadMessage(OnUsbTransferFailure);
                        break;
                    }
                    case 42: {
                        if (onLBandCNoUpdate_ == null) {
                            OnLBandCNoUpdate = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate();
                        }
                        input.ReadMessage(OnLBandCNoUpdate);
                        break;
                    }
                    case 50: {
                        if (onTimeLimitReached_ == null) {
                            OnTimeLimitReached = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached();
                        }
                        input.ReadMessage(OnTimeLimitReached);
                        break;
                    }
                    case 58: {
                        if (onLocationReceived_ == null) {
                            OnLocationReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived();
                        }
                        input.ReadMessage(OnLocationReceived);
                        break;
                    }
                    case 66: {
                        if (onSatelliteDataReceived_ == null) {
                            OnSatelliteDataReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived();
                        }
                        input.ReadMessage(OnSatelliteDataReceived);
                        break;
                    }
                    case 74: {
                        if (onMountPointTableDownloaded_ == null) {
                            OnMountPointTableDownloaded = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded();
                        }
                        input.ReadMessage(OnMountPointTableDownloaded);
                        break;
                    }
                    case 82: {
                        if (onUSBDetached_ == null) {
                            OnUSBDetached = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached();
                        }
                        input.ReadMessage(OnUSBDetached);
                        break;
                    }
                    case 90: {
                        if (onLicenseCheckComplete_ == null) {
                            OnLicenseCheckComplete = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete();
                        }
                        input.ReadMessage(OnLicenseCheckComplete);
                        break;
                    }
                    case 98: {
                        if (bytesTransferred_ == null) {
                            BytesTransferred = new com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred();
                        }
                        input.ReadMessage(BytesTransferred);
                        break;
                    }
                    case 106: {
                        if (onRtkConnectionStatusReceived_ == null) {
                            OnRtkConnectionStatusReceived = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived();
                        }
                        input.ReadMessage(OnRtkConnectionStatusReceived);
                        break;
                    }
                    case 114: {
                        if (onUsbDataOutOfSync_ == null) {
                            OnUsbDataOutOfSync = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync();
                        }
                        input.ReadMessage(OnUsbDataOutOfSync);
                        break;
                    }
                    case 122: {
                        if (onUsbLowSpeed_ == null) {
                            OnUsbLowSpeed = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed();
                        }
                        input.ReadMessage(OnUsbLowSpeed);
                        break;
                    }
                    // 130 is the decoded two-byte tag of field 16. ReadTag returns the full value,
                    // so the case label is 130 and not the raw bytes 130, 1.
                    case 130: {
                        if (onLowBattery_ == null) {
                            OnLowBattery = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery();
                        }
                        input.ReadMessage(OnLowBattery);
                        break;
                    }
                    // 138 is the decoded two-byte tag of field 17, read the same way as field 16.
                    case 138: {
                        if (onRegistrationStatusChanged_ == null) {
                            OnRegistrationStatusChanged = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged();
                        }
                        input.ReadMessage(OnRegistrationStatusChanged);
                        break;
                    }
                    // 146 is the decoded two-byte tag of field 18, the highest field this message
                    // knows. Any larger field number goes to the unknown-field set through the
                    // default case.
                    case 146: {
                        if (onLicenseExpired_ == null) {
                            OnLicenseExpired = new com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired();
                        }
                        input.ReadMessage(OnLicenseExpired);
                        break;
                    }
                }
            }
        }
    }


}
#pragma warning restore 1591
