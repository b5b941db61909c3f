/*
 * Four sealed protobuf message classes, each holding one field numbered 1: a byte string in
 * ReadFileReturnVal, an int32 in CloseFileReturnVal and DeleteFileReturnVal, and an int64 in
 * GetCreatedTimeReturnVal. They all follow the same pattern. A static parser creates an empty
 * instance, and MergeFrom(CodedInputStream) fills it. WriteTo and CalculateSize emit or measure
 * the field only when it differs from its default. Unrecognised tags are kept in an
 * UnknownFieldSet, so they survive a parse-and-rewrite round trip. Descriptors are looked up by
 * position in BlueBottleStatusReflection's message list, so those indices must stay in step with
 * that list's order.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    /// <summary>
    /// Holds one raw byte payload. An empty ByteString is the default and is never put on the wire,
    /// so a message with zero-length contents and one with no field 1 at all parse the same.
    /// </summary>
    public sealed class ReadFileReturnVal : IMessage<ReadFileReturnVal>, IMessage, IEquatable<ReadFileReturnVal>, IDeepCloneable<ReadFileReturnVal>
    {
        /// <summary>
        /// The factory hands the parser a fresh empty instance, which Parser.ParseFrom then fills
        /// through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly MessageParser<ReadFileReturnVal> sParser = new MessageParser<ReadFileReturnVal>(() => new ReadFileReturnVal());

        /// <summary>
        /// Stays null until an unrecognised field is read or merged in. The members below either
        /// test it for null or pass it straight to UnknownFieldSet's static helpers.
        /// </summary>
        private UnknownFieldSet mUnknownFields;

        public const int FileContentsFieldNumber = 1;

        /// <summary>
        /// Starts as ByteString.Empty rather than null, so the Length checks in GetHashCode,
        /// WriteTo, CalculateSize and MergeFrom need no null test.
        /// </summary>
        private ByteString mFileContents = ByteString.Empty;

        [DebuggerNonUserCode]
        public static MessageParser<ReadFileReturnVal> Parser
        {
            get { return sParser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Picks this type's descriptor by its position in the reflection class's MessageTypes
            // list. If the messages there were reordered, this would return another type's
            // descriptor.
            get { return BlueBottleStatusReflection.Descriptor.MessageTypes[31]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ReadFileReturnVal()
        {
        }

        [DebuggerNonUserCode]
        public ReadFileReturnVal(ReadFileReturnVal other) : this()
        {
            // ByteString is immutable, so sharing the reference is enough for a clone; only the
            // unknown fields need a deep copy.
            mFileContents = other.mFileContents;
            mUnknownFields = UnknownFieldSet.Clone(other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public ReadFileReturnVal Clone()
        {
            return new ReadFileReturnVal(this);
        }

        [DebuggerNonUserCode]
        public ByteString FileContents
        {
            get { return mFileContents; }
            // Null is rejected with ArgumentNullException, which keeps the non-null invariant the
            // Length checks rely on; assign ByteString.Empty to clear the contents.
            set { mFileContents = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ReadFileReturnVal);
        }

        [DebuggerNonUserCode]
        public bool Equals(ReadFileReturnVal other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            // ByteString's != compares contents, so two messages with equal bytes held in distinct
            // buffers still count as equal.
            if (FileContents != other.FileContents)
                return false;
            // The static object.Equals treats two null unknown sets as equal and a single null as
            // unequal.
            return Equals(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Skipping the empty default keeps a fresh instance's hash at 1. This matches the rule
            // in WriteTo that default fields are absent.
            if (FileContents.Length != 0)
                hash ^= FileContents.GetHashCode();
            if (mUnknownFields != null)
                hash ^= mUnknownFields.GetHashCode();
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
            if (FileContents.Length != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
                output.WriteRawTag(10);
                output.WriteBytes(FileContents);
            }
            // Unknown fields are written after the known field, so extra fields from a parsed
            // message are re-emitted unchanged.
            if (mUnknownFields != null)
                mUnknownFields.WriteTo(output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Counts one tag byte plus the length prefix and the data. For example, 3 bytes of
            // contents gives 1 + (1 + 3) = 5.
            if (FileContents.Length != 0)
                size += 1 + CodedOutputStream.ComputeBytesSize(FileContents);
            if (mUnknownFields != null)
                size += mUnknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ReadFileReturnVal other)
        {
            if (other == null)
                return;
            // An empty source never clears existing contents; a merge can only replace the bytes
            // with non-empty bytes.
            if (other.FileContents.Length != 0)
                FileContents = other.FileContents;
            mUnknownFields = UnknownFieldSet.MergeFrom(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at end of input, which ends the loop. A repeated field 1 simply
            // overwrites, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        FileContents = input.ReadBytes();
                        break;
                    default:
                        // Any other tag is stored in the unknown set rather than rejected. That
                        // includes field 1 sent with varint wire type (tag 8).
                        mUnknownFields = UnknownFieldSet.MergeFieldFrom(mUnknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds a single int32 Status. Zero is the default and is omitted on the wire, so a zero
    /// status and a missing one parse identically.
    /// </summary>
    public sealed class CloseFileReturnVal : IMessage<CloseFileReturnVal>, IMessage, IEquatable<CloseFileReturnVal>, IDeepCloneable<CloseFileReturnVal>
    {
        private static readonly MessageParser<CloseFileReturnVal> sParser = new MessageParser<CloseFileReturnVal>(() => new CloseFileReturnVal());

        private UnknownFieldSet mUnknownFields;

        public const int StatusFieldNumber = 1;

        private int mStatus;

        [DebuggerNonUserCode]
        public static MessageParser<CloseFileReturnVal> Parser
        {
            get { return sParser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BlueBottleStatusReflection.Descriptor.MessageTypes[32]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public CloseFileReturnVal()
        {
        }

        [DebuggerNonUserCode]
        public CloseFileReturnVal(CloseFileReturnVal other) : this()
        {
            // The int is copied by value, so only the unknown fields need cloning.
            mStatus = other.mStatus;
            mUnknownFields = UnknownFieldSet.Clone(other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public CloseFileReturnVal Clone()
        {
            return new CloseFileReturnVal(this);
        }

        [DebuggerNonUserCode]
        public int Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as CloseFileReturnVal);
        }

        [DebuggerNonUserCode]
        public bool Equals(CloseFileReturnVal other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Status != other.Status)
                return false;
            return Equals(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero is skipped so that a default instance hashes to 1, the same as an instance
            // whose Status was never set.
            if (Status != 0)
                hash ^= Status.GetHashCode();
            if (mUnknownFields != null)
                hash ^= mUnknownFields.GetHashCode();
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
            if (Status != 0)
            {
                // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
                output.WriteRawTag(8);
                output.WriteInt32(Status);
            }
            if (mUnknownFields != null)
                mUnknownFields.WriteTo(output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // ComputeInt32Size sign-extends negative values to 10 bytes. Status 1 costs 1 + 1 = 2
            // bytes, 300 costs 1 + 2 = 3, and -1 costs 1 + 10 = 11.
            if (Status != 0)
                size += 1 + CodedOutputStream.ComputeInt32Size(Status);
            if (mUnknownFields != null)
                size += mUnknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CloseFileReturnVal other)
        {
            if (other == null)
                return;
            // Zero is the default, so merging a source whose Status is 0 leaves this Status
            // unchanged; a merge cannot reset it to 0.
            if (other.Status != 0)
                Status = other.Status;
            mUnknownFields = UnknownFieldSet.MergeFrom(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        Status = input.ReadInt32();
                        break;
                    default:
                        // A length-delimited field 1 (tag 10) lands here, since only the varint
                        // form of field 1 is read into Status.
                        mUnknownFields = UnknownFieldSet.MergeFieldFrom(mUnknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Has the same shape and wire format as CloseFileReturnVal, but it is a distinct type with its
    /// own descriptor.
    /// </summary>
    public sealed class DeleteFileReturnVal : IMessage<DeleteFileReturnVal>, IMessage, IEquatable<DeleteFileReturnVal>, IDeepCloneable<DeleteFileReturnVal>
    {
        private static readonly MessageParser<DeleteFileReturnVal> sParser = new MessageParser<DeleteFileReturnVal>(() => new DeleteFileReturnVal());

        private UnknownFieldSet mUnknownFields;

        public const int StatusFieldNumber = 1;

        private int mStatus;

        [DebuggerNonUserCode]
        public static MessageParser<DeleteFileReturnVal> Parser
        {
            get { return sParser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BlueBottleStatusReflection.Descriptor.MessageTypes[33]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public DeleteFileReturnVal()
        {
        }

        [DebuggerNonUserCode]
        public DeleteFileReturnVal(DeleteFileReturnVal other) : this()
        {
            mStatus = other.mStatus;
            mUnknownFields = UnknownFieldSet.Clone(other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public DeleteFileReturnVal Clone()
        {
            return new DeleteFileReturnVal(this);
        }

        [DebuggerNonUserCode]
        public int Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // The as cast yields null for any other type, including CloseFileReturnVal, so such
            // objects compare unequal even with the same Status.
            return Equals(other as DeleteFileReturnVal);
        }

        [DebuggerNonUserCode]
        public bool Equals(DeleteFileReturnVal other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (Status != other.Status)
                return false;
            return Equals(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Status != 0)
                hash ^= Status.GetHashCode();
            if (mUnknownFields != null)
                hash ^= mUnknownFields.GetHashCode();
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
            if (Status != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Status);
            }
            if (mUnknownFields != null)
                mUnknownFields.WriteTo(output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Status != 0)
                size += 1 + CodedOutputStream.ComputeInt32Size(Status);
            // The unknown fields add their own encoded size, so the total matches exactly what
            // WriteTo emits.
            if (mUnknownFields != null)
                size += mUnknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(DeleteFileReturnVal other)
        {
            if (other == null)
                return;
            if (other.Status != 0)
                Status = other.Status;
            mUnknownFields = UnknownFieldSet.MergeFrom(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        // ReadInt32 reads a varint and keeps its low 32 bits, so a negative value
                        // that WriteInt32 wrote as 10 bytes reads back unchanged.
                        Status = input.ReadInt32();
                        break;
                    default:
                        mUnknownFields = UnknownFieldSet.MergeFieldFrom(mUnknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds one int64 value. The code applies no unit or range to it, and zero is the default that
    /// is omitted on the wire.
    /// </summary>
    public sealed class GetCreatedTimeReturnVal : IMessage<GetCreatedTimeReturnVal>, IMessage, IEquatable<GetCreatedTimeReturnVal>, IDeepCloneable<GetCreatedTimeReturnVal>
    {
        private static readonly MessageParser<GetCreatedTimeReturnVal> sParser = new MessageParser<GetCreatedTimeReturnVal>(() => new GetCreatedTimeReturnVal());

        private UnknownFieldSet mUnknownFields;

        public const int UnixTimeStampFieldNumber = 1;

        private long mUnixTimeStamp;

        [DebuggerNonUserCode]
        public static MessageParser<GetCreatedTimeReturnVal> Parser
        {
            get { return sParser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return BlueBottleStatusReflection.Descriptor.MessageTypes[34]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public GetCreatedTimeReturnVal()
        {
        }

        [DebuggerNonUserCode]
        public GetCreatedTimeReturnVal(GetCreatedTimeReturnVal other) : this()
        {
            mUnixTimeStamp = other.mUnixTimeStamp;
            mUnknownFields = UnknownFieldSet.Clone(other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public GetCreatedTimeReturnVal Clone()
        {
            return new GetCreatedTimeReturnVal(this);
        }

        [DebuggerNonUserCode]
        public long UnixTimeStamp
        {
            get { return mUnixTimeStamp; }
            set { mUnixTimeStamp = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as GetCreatedTimeReturnVal);
        }

        [DebuggerNonUserCode]
        public bool Equals(GetCreatedTimeReturnVal other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (UnixTimeStamp != other.UnixTimeStamp)
                return false;
            return Equals(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // long.GetHashCode folds the high and low 32 bits together; zero is skipped as the
            // default.
            if (UnixTimeStamp != 0L)
                hash ^= UnixTimeStamp.GetHashCode();
            if (mUnknownFields != null)
                hash ^= mUnknownFields.GetHashCode();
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
            if (UnixTimeStamp != 0L)
            {
                output.WriteRawTag(8);
                // Written as a plain varint: a negative value takes 10 bytes, and a small positive
                // value such as 1 takes one byte.
                output.WriteInt64(UnixTimeStamp);
            }
            if (mUnknownFields != null)
                mUnknownFields.WriteTo(output);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // For example, a value of 1,000,000,000 lies between 2^28 and 2^35, so it needs 5
            // varint bytes, and the message size is 1 + 5 = 6.
            if (UnixTimeStamp != 0L)
                size += 1 + CodedOutputStream.ComputeInt64Size(UnixTimeStamp);
            if (mUnknownFields != null)
                size += mUnknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GetCreatedTimeReturnVal other)
        {
            if (other == null)
                return;
            // A zero in the source is treated as unset and leaves this value alone.
            if (other.UnixTimeStamp != 0L)
                UnixTimeStamp = other.UnixTimeStamp;
            mUnknownFields = UnknownFieldSet.MergeFrom(mUnknownFields, other.mUnknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        // A later occurrence of field 1 in the same input overwrites an earlier
                        // one.
                        UnixTimeStamp = input.ReadInt64();
                        break;
                    default:
                        mUnknownFields = UnknownFieldSet.MergeFieldFrom(mUnknownFields, input);
                        break;
                }
            }
        }
    }
}
