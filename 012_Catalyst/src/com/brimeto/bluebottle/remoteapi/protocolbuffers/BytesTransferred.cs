/*
 * Holds five counters, two 64-bit and three 32-bit, as a protocol buffers message that can be
 * built, copied, compared, hashed, sized, written to a CodedOutputStream and read back from a
 * CodedInputStream. A field left at zero is not written, not hashed and not merged, so a zero
 * cannot be told apart from an absent field. Any field the reader does not recognise is kept in
 * _unknownFields and written out again after the known fields, so it survives a read-write round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  public sealed partial class BytesTransferred : pb::IMessage<BytesTransferred>
  {
    /// <summary>
    /// One parser is shared by every caller. Its factory builds a fresh, empty instance for each
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<BytesTransferred> _parser = new pb::MessageParser<BytesTransferred>(() => new BytesTransferred());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in. The hashing, writing and sizing
    /// methods check it for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BytesTransferred> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection class's message list, so
      // the index must stay in step with that list's order.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesTransferred() {
      // If the partial method has no body anywhere, the language drops this call. A body added
      // elsewhere would also run for copies, because the copy constructor chains here.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesTransferred(BytesTransferred other) : this() {
      gnssBytesTransferred_ = other.gnssBytesTransferred_;
      numFreeBufs_ = other.numFreeBufs_;
      gnssTagJumps_ = other.gnssTagJumps_;
      mssTagJumps_ = other.mssTagJumps_;
      mssBytesTransferred_ = other.mssBytesTransferred_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesTransferred Clone() {
      return new BytesTransferred(this);
    }

    /// <summary>Field number for the "gnssBytesTransferred" field.</summary>
    public const int GnssBytesTransferredFieldNumber = 1;
    private long gnssBytesTransferred_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GnssBytesTransferred {
      get { return gnssBytesTransferred_; }
      set {
        gnssBytesTransferred_ = value;
      }
    }

    /// <summary>Field number for the "numFreeBufs" field.</summary>
    public const int NumFreeBufsFieldNumber = 2;
    private int numFreeBufs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumFreeBufs {
      get { return numFreeBufs_; }
      set {
        numFreeBufs_ = value;
      }
    }

    /// <summary>Field number for the "gnssTagJumps" field.</summary>
    public const int GnssTagJumpsFieldNumber = 3;
    private int gnssTagJumps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GnssTagJumps {
      get { return gnssTagJumps_; }
      set {
        gnssTagJumps_ = value;
      }
    }

    /// <summary>Field number for the "mssTagJumps" field.</summary>
    public const int MssTagJumpsFieldNumber = 4;
    private int mssTagJumps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MssTagJumps {
      get { return mssTagJumps_; }
      set {
        mssTagJumps_ = value;
      }
    }

    /// <summary>Field number for the "mssBytesTransferred" field.</summary>
    public const int MssBytesTransferredFieldNumber = 5;
    private long mssBytesTransferred_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MssBytesTransferred {
      get { return mssBytesTransferred_; }
      set {
        mssBytesTransferred_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of any other type, becomes null through 'as' and so compares
      // unequal.
      return Equals(other as BytesTransferred);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BytesTransferred other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GnssBytesTransferred != other.GnssBytesTransferred) return false;
      if (NumFreeBufs != other.NumFreeBufs) return false;
      if (GnssTagJumps != other.GnssTagJumps) return false;
      if (MssTagJumps != other.MssTagJumps) return false;
      if (MssBytesTransferred != other.MssBytesTransferred) return false;
      // Two messages with the same five counters still differ if one carries unknown fields that
      // the other lacks.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only the non-zero fields, the same ones WriteTo emits. For
      // example, GnssBytesTransferred 5 and NumFreeBufs 5 cancel out, so the hash is 1, the same
      // as an empty message: a legal collision.
      if (GnssBytesTransferred != 0L) hash ^= GnssBytesTransferred.GetHashCode();
      if (NumFreeBufs != 0) hash ^= NumFreeBufs.GetHashCode();
      if (GnssTagJumps != 0) hash ^= GnssTagJumps.GetHashCode();
      if (MssTagJumps != 0) hash ^= MssTagJumps.GetHashCode();
      if (MssBytesTransferred != 0L) hash ^= MssBytesTransferred.GetHashCode();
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
      if (GnssBytesTransferred != 0L) {
        // Each raw tag is the field number shifted left three bits, with wire type 0 (varint) in
        // the low bits. Field 1 gives 8, field 2 gives 16, and so on up to field 5 giving 40. The
        // cases in MergeFrom use the same values.
        output.WriteRawTag(8);
        output.WriteInt64(GnssBytesTransferred);
      }
      if (NumFreeBufs != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NumFreeBufs);
      }
      if (GnssTagJumps != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GnssTagJumps);
      }
      if (MssTagJumps != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MssTagJumps);
      }
      if (MssBytesTransferred != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MssBytesTransferred);
      }
      // Unknown fields go last, after the known fields in field-number order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GnssBytesTransferred != 0L) {
        // Each present field costs one tag byte plus its varint length, and the total must equal
        // what WriteTo emits. For example, NumFreeBufs 300 is the varint AC 02, so it costs 1 + 2
        // = 3 bytes. A negative int32 is sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GnssBytesTransferred);
      }
      if (NumFreeBufs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumFreeBufs);
      }
      if (GnssTagJumps != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GnssTagJumps);
      }
      if (MssTagJumps != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MssTagJumps);
      }
      if (MssBytesTransferred != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MssBytesTransferred);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BytesTransferred other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a counter to zero. A message whose
      // counters are all zero changes nothing here except the unknown fields.
      if (other.GnssBytesTransferred != 0L) {
        GnssBytesTransferred = other.GnssBytesTransferred;
      }
      if (other.NumFreeBufs != 0) {
        NumFreeBufs = other.NumFreeBufs;
      }
      if (other.GnssTagJumps != 0) {
        GnssTagJumps = other.GnssTagJumps;
      }
      if (other.MssTagJumps != 0) {
        MssTagJumps = other.MssTagJumps;
      }
      if (other.MssBytesTransferred != 0L) {
        MssBytesTransferred = other.MssBytesTransferred;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of the input or of the current length limit, and that ends the
      // loop. A repeated tag overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // A tag with a known field number but a different wire type, such as 10 for field 1, matches
      // no case. It is stored as an unknown field instead of being read as a counter.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            GnssBytesTransferred = input.ReadInt64();
            break;
          }
          case 16: {
            NumFreeBufs = input.ReadInt32();
            break;
          }
          case 24: {
            GnssTagJumps = input.ReadInt32();
            break;
          }
          case 32: {
            MssTagJumps = input.ReadInt32();
            break;
          }
          case 40: {
            MssBytesTransferred = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
