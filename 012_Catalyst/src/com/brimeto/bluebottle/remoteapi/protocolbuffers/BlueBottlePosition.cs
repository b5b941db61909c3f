/*
 * Holds one position record of thirty-three scalar fields, numbered 1 to 33, plus any unknown
 * fields, and moves it between C# objects and the protobuf binary wire format through the
 * Google.Protobuf runtime. Parsing runs through Parser or MergeFrom(CodedInputStream), which reads
 * tags until the input ends, sends each known tag to its property and keeps every other tag in
 * _unknownFields. WriteTo and CalculateSize walk the same fields in field-number order and have to
 * agree byte for byte, because the runtime sizes its output with CalculateSize before WriteTo
 * fills it. Every field follows proto3 default rules: a zero, false or empty value is not written,
 * not hashed and not copied by MergeFrom(BlueBottlePosition). Equals, GetHashCode, Clone and
 * ToString give the message value semantics and a JSON-style text form.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  #region Messages
  /// <summary>
  /// Structure for storing position information
  /// </summary>
  public sealed class BlueBottlePosition : pb::IMessage<BlueBottlePosition> {
    /// <summary>
    /// Shared parser whose factory lambda gives every parse a fresh empty instance, which the
    /// runtime then fills through MergeFrom(CodedInputStream), so two parsed messages never share
    /// field state.
    /// </summary>
    private static readonly pb::MessageParser<BlueBottlePosition> _parser = new pb::MessageParser<BlueBottlePosition>(() => new BlueBottlePosition());
    /// <summary>
    /// Holds fields read from the wire whose tags are not handled below. It stays null until the
    /// first such field arrives, which is why WriteTo, CalculateSize and GetHashCode check it for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over this member and every other member marked
    /// with it, so stepping goes straight into the calling code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlueBottlePosition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor at index 10 of the message list of the file descriptor held by
      // BlueBottleCallBackMethodReflection. The index ties this class to the order of that list,
      // so it must point at the entry that describes these thirty-three fields.
      get { return global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleCallBackMethodReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code working through IMessage gets the same static
      // descriptor as code that names this class directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlueBottlePosition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlueBottlePosition(BlueBottlePosition other) : this() {
      gpsTow_ = other.gpsTow_;
      gpsWeek_ = other.gpsWeek_;
      utcSecs_ = other.utcSecs_;
      lat_ = other.lat_;
      lon_ = other.lon_;
      height_ = other.height_;
      acc_ = other.acc_;
      sigmaN_ = other.sigmaN_;
      sigmaE_ = other.sigmaE_;
      sigmaU_ = other.sigmaU_;
      hDop_ = other.hDop_;
      vDop_ = other.vDop_;
      pDop_ = other.pDop_;
      gDop_ = other.gDop_;
      tDop_ = other.tDop_;
      isSpeedValid_ = other.isSpeedValid_;
      speedEast_ = other.speedEast_;
      speedNorth_ = other.speedNorth_;
      speedUp_ = other.speedUp_;
      correctionAge_ = other.correctionAge_;
      numOfSatellitesUsedInFix_ = other.numOfSatellitesUsedInFix_;
      solutionType_ = other.solutionType_;
      rtkStatus_ = other.rtkStatus_;
      rtkMode_ = other.rtkMode_;
      isBaseInfoValid_ = other.isBaseInfoValid_;
      baseLat_ = other.baseLat_;
      baseLon_ = other.baseLon_;
      baseHeight_ = other.baseHeight_;
      baseAntennaHeight_ = other.baseAntennaHeight_;
      baseId_ = other.baseId_;
      baseName_ = other.baseName_;
      isSelected_ = other.isSelected_;
      covarianceEN_ = other.covarianceEN_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlueBottlePosition Clone() {
      // Delegates to the copy constructor, so setting properties on the clone never changes this
      // instance.
      return new BlueBottlePosition(this);
    }

    /// <summary>Field number for the "GpsTow" field.</summary>
    public const int GpsTowFieldNumber = 1;
    /// <summary>
    /// Field 1 uses wire type 1, a fixed 64-bit value, so its tag is (1 &lt;&lt; 3) | 1 = 9. This
    /// is the byte that WriteTo emits and that MergeFrom(CodedInputStream) matches.
    /// </summary>
    private double gpsTow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double GpsTow {
      get { return gpsTow_; }
      set {
        gpsTow_ = value;
      }
    }

    /// <summary>Field number for the "GpsWeek" field.</summary>
    public const int GpsWeekFieldNumber = 2;
    /// <summary>
    /// Field 2 is a varint with wire type 0, so its tag is (2 &lt;&lt; 3) | 0 = 16. Unlike the
    /// doubles its encoded length varies, which is why CalculateSize asks ComputeInt32Size for it.
    /// </summary>
    private int gpsWeek_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GpsWeek {
      get { return gpsWeek_; }
      set {
        gpsWeek_ = value;
      }
    }

    /// <summary>Field number for the "UtcSecs" field.</summary>
    public const int UtcSecsFieldNumber = 3;
    private double utcSecs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UtcSecs {
      get { return utcSecs_; }
      set {
        utcSecs_ = value;
      }
    }

    /// <summary>Field number for the "Lat" field.</summary>
    public const int LatFieldNumber = 4;
    /// <summary>
    /// Field 4 with wire type 1 gives tag (4 &lt;&lt; 3) | 1 = 33. Every double from field 1 to
    /// field 15 follows this same pattern, so its tag is a single byte.
    /// </summary>
    private double lat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Lat {
      get { return lat_; }
      set {
        lat_ = value;
      }
    }

    /// <summary>Field number for the "Lon" field.</summary>
    public const int LonFieldNumber = 5;
    private double lon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Lon {
      get { return lon_; }
      set {
        lon_ = value;
      }
    }

    /// <summary>Field number for the "Height" field.</summary>
    public const int HeightFieldNumber = 6;
    private double height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "Acc" field.</summary>
    public const int AccFieldNumber = 7;
    private double acc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Acc {
      get { return acc_; }
      set {
        acc_ = value;
      }
    }

    /// <summary>Field number for the "SigmaN" field.</summary>
    public const int SigmaNFieldNumber = 8;
    private double sigmaN_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SigmaN {
      get { return sigmaN_; }
      set {
        sigmaN_ = value;
      }
    }

    /// <summary>Field number for the "SigmaE" field.</summary>
    public const int SigmaEFieldNumber = 9;
    private double sigmaE_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SigmaE {
      get { return sigmaE_; }
      set {
        sigmaE_ = value;
      }
    }

    /// <summary>Field number for the "SigmaU" field.</summary>
    public const int SigmaUFieldNumber = 10;
    private double sigmaU_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SigmaU {
      get { return sigmaU_; }
      set {
        sigmaU_ = value;
      }
    }

    /// <summary>Field number for the "HDop" field.</summary>
    public const int HDopFieldNumber = 11;
    private double hDop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double HDop {
      get { return hDop_; }
      set {
        hDop_ = value;
      }
    }

    /// <summary>Field number for the "VDop" field.</summary>
    public const int VDopFieldNumber = 12;
    private double vDop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double VDop {
      get { return vDop_; }
      set {
        vDop_ = value;
      }
    }

    /// <summary>Field number for the "PDop" field.</summary>
    public const int PDopFieldNumber = 13;
    private double pDop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double PDop {
      get { return pDop_; }
      set {
        pDop_ = value;
      }
    }

    /// <summary>Field number for the "GDop" field.</summary>
    public const int GDopFieldNumber = 14;
    private double gDop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double GDop {
      get { return gDop_; }
      set {
        gDop_ = value;
      }
    }

    /// <summary>Field number for the "TDop" field.</summary>
    public const int TDopFieldNumber = 15;
    private double tDop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TDop {
      get { return tDop_; }
      set {
        tDop_ = value;
      }
    }

    /// <summary>Field number for the "IsSpeedValid" field.</summary>
    public const int IsSpeedValidFieldNumber = 16;
    /// <summary>
    /// First field numbered 16. Its tag (16 &lt;&lt; 3) | 0 = 128 no longer fits in seven bits, so
    /// it is written as the two varint bytes 128, 1, and every field after it also needs a two-byte
    /// tag.
    /// </summary>
    private bool isSpeedValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSpeedValid {
      get { return isSpeedValid_; }
      set {
        isSpeedValid_ = value;
      }
    }

    /// <summary>Field number for the "SpeedEast" field.</summary>
    public const int SpeedEastFieldNumber = 17;
    private double speedEast_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SpeedEast {
      get { return speedEast_; }
      set {
        speedEast_ = value;
      }
    }

    /// <summary>Field number for the "SpeedNorth" field.</summary>
    public const int SpeedNorthFieldNumber = 18;
    private double speedNorth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SpeedNorth {
      get { return speedNorth_; }
      set {
        speedNorth_ = value;
      }
    }

    /// <summary>Field number for the "SpeedUp" field.</summary>
    public const int SpeedUpFieldNumber = 19;
    private double speedUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SpeedUp {
      get { return speedUp_; }
      set {
        speedUp_ = value;
      }
    }

    /// <summary>Field number for the "CorrectionAge" field.</summary>
    public const int CorrectionAgeFieldNumber = 20;
    private double correctionAge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double CorrectionAge {
      get { return correctionAge_; }
      set {
        correctionAge_ = value;
      }
    }

    /// <summary>Field number for the "NumOfSatellitesUsedInFix" field.</summary>
    public const int NumOfSatellitesUsedInFixFieldNumber = 21;
    private int numOfSatellitesUsedInFix_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumOfSatellitesUsedInFix {
      get { return numOfSatellitesUsedInFix_; }
      set {
        numOfSatellitesUsedInFix_ = value;
      }
    }

    /// <summary>Field number for the "SolutionType" field.</summary>
    public const int SolutionTypeFieldNumber = 22;
    /// <summary>
    /// MergeFrom(CodedInputStream) writes this backing field directly through a cast, so a number
    /// that has no named member in BlueBottleSolutionType is kept as it is and not rejected. The
    /// same holds for rtkStatus_ and rtkMode_.
    /// </summary>
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleSolutionType solutionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleSolutionType SolutionType {
      get { return solutionType_; }
      set {
        solutionType_ = value;
      }
    }

    /// <summary>Field number for the "RtkStatus" field.</summary>
    public const int RtkStatusFieldNumber = 23;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKStatus rtkStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKStatus RtkStatus {
      get { return rtkStatus_; }
      set {
        rtkStatus_ = value;
      }
    }

    /// <summary>Field number for the "RtkMode" field.</summary>
    public const int RtkModeFieldNumber = 24;
    private global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKMode rtkMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKMode RtkMode {
      get { return rtkMode_; }
      set {
        rtkMode_ = value;
      }
    }

    /// <summary>Field number for the "IsBaseInfoValid" field.</summary>
    public const int IsBaseInfoValidFieldNumber = 25;
    private bool isBaseInfoValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBaseInfoValid {
      get { return isBaseInfoValid_; }
      set {
        isBaseInfoValid_ = value;
      }
    }

    /// <summary>Field number for the "BaseLat" field.</summary>
    public const int BaseLatFieldNumber = 26;
    private double baseLat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BaseLat {
      get { return baseLat_; }
      set {
        baseLat_ = value;
      }
    }

    /// <summary>Field number for the "BaseLon" field.</summary>
    public const int BaseLonFieldNumber = 27;
    private double baseLon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BaseLon {
      get { return baseLon_; }
      set {
        baseLon_ = value;
      }
    }

    /// <summary>Field number for the "BaseHeight" field.</summary>
    public const int BaseHeightFieldNumber = 28;
    private double baseHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BaseHeight {
      get { return baseHeight_; }
      set {
        baseHeight_ = value;
      }
    }

    /// <summary>Field number for the "BaseAntennaHeight" field.</summary>
    public const int BaseAntennaHeightFieldNumber = 29;
    private double baseAntennaHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BaseAntennaHeight {
      get { return baseAntennaHeight_; }
      set {
        baseAntennaHeight_ = value;
      }
    }

    /// <summary>Field number for the "BaseId" field.</summary>
    public const int BaseIdFieldNumber = 30;
    private int baseId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseId {
      get { return baseId_; }
      set {
        baseId_ = value;
      }
    }

    /// <summary>Field number for the "BaseName" field.</summary>
    public const int BaseNameFieldNumber = 31;
    /// <summary>
    /// Starts as the empty string and its setter refuses null, so BaseName.Length can be read
    /// anywhere in this class without a null check.
    /// </summary>
    private string baseName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BaseName {
      get { return baseName_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, before the assignment, so
        // the previous name stays in place.
        baseName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsSelected" field.</summary>
    public const int IsSelectedFieldNumber = 32;
    private bool isSelected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSelected {
      get { return isSelected_; }
      set {
        isSelected_ = value;
      }
    }

    /// <summary>Field number for the "CovarianceEN" field.</summary>
    public const int CovarianceENFieldNumber = 33;
    /// <summary>
    /// Highest field number here. Its tag (33 &lt;&lt; 3) | 1 = 265 becomes the varint bytes 137,
    /// 2: 265 = 2 × 128 + 9, and the low group 9 carries the continuation bit, which gives 9 + 128
    /// = 137.
    /// </summary>
    private double covarianceEN_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double CovarianceEN {
      get { return covarianceEN_; }
      set {
        covarianceEN_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null, or any object that is not a BlueBottlePosition, into null, and the
      // typed overload answers that with false.
      return Equals(other as BlueBottlePosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlueBottlePosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal to itself without comparing any fields, and this check also
      // covers a NaN stored in a field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles compare by bit pattern, not with ==. Two NaN values with identical bits count as
      // equal here, and 0.0 and -0.0 count as different, which is the opposite of what == gives in
      // both cases.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GpsTow, other.GpsTow)) return false;
      if (GpsWeek != other.GpsWeek) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UtcSecs, other.UtcSecs)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Lat, other.Lat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Lon, other.Lon)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Acc, other.Acc)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SigmaN, other.SigmaN)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SigmaE, other.SigmaE)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SigmaU, other.SigmaU)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(HDop, other.HDop)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(VDop, other.VDop)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PDop, other.PDop)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GDop, other.GDop)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TDop, other.TDop)) return false;
      if (IsSpeedValid != other.IsSpeedValid) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SpeedEast, other.SpeedEast)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SpeedNorth, other.SpeedNorth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SpeedUp, other.SpeedUp)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CorrectionAge, other.CorrectionAge)) return false;
      if (NumOfSatellitesUsedInFix != other.NumOfSatellitesUsedInFix) return false;
      // Enum fields compare by their underlying numbers, so two values that have no named member
      // still match when their numbers match.
      if (SolutionType != other.SolutionType) return false;
      if (RtkStatus != other.RtkStatus) return false;
      if (RtkMode != other.RtkMode) return false;
      if (IsBaseInfoValid != other.IsBaseInfoValid) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BaseLat, other.BaseLat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BaseLon, other.BaseLon)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BaseHeight, other.BaseHeight)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BaseAntennaHeight, other.BaseAntennaHeight)) return false;
      if (BaseId != other.BaseId) return false;
      // String == compares content ordinally, so the same characters in different string objects
      // are equal.
      if (BaseName != other.BaseName) return false;
      if (IsSelected != other.IsSelected) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CovarianceEN, other.CovarianceEN)) return false;
      // The static object.Equals gives true when both sets are null and false when only one is
      // null. Otherwise the unknown-field sets' own Equals decides, so an extra unrecognised field
      // makes two messages unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so a message
      // with all defaults and no unknown fields hashes to 1.
      int hash = 1;
      // Uses the same bitwise comparer as Equals, so messages that Equals treats as equal always
      // get the same hash. Because -0.0 != 0D is false, a negative zero is skipped here just like
      // a zero.
      if (GpsTow != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GpsTow);
      if (GpsWeek != 0) hash ^= GpsWeek.GetHashCode();
      if (UtcSecs != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UtcSecs);
      if (Lat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Lat);
      if (Lon != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Lon);
      if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
      if (Acc != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Acc);
      if (SigmaN != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SigmaN);
      if (SigmaE != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SigmaE);
      if (SigmaU != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SigmaU);
      if (HDop != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(HDop);
      if (VDop != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(VDop);
      if (PDop != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PDop);
      if (GDop != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GDop);
      if (TDop != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TDop);
      if (IsSpeedValid != false) hash ^= IsSpeedValid.GetHashCode();
      if (SpeedEast != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SpeedEast);
      if (SpeedNorth != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SpeedNorth);
      if (SpeedUp != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SpeedUp);
      if (CorrectionAge != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CorrectionAge);
      if (NumOfSatellitesUsedInFix != 0) hash ^= NumOfSatellitesUsedInFix.GetHashCode();
      if (SolutionType != 0) hash ^= SolutionType.GetHashCode();
      if (RtkStatus != 0) hash ^= RtkStatus.GetHashCode();
      if (RtkMode != 0) hash ^= RtkMode.GetHashCode();
      if (IsBaseInfoValid != false) hash ^= IsBaseInfoValid.GetHashCode();
      if (BaseLat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BaseLat);
      if (BaseLon != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BaseLon);
      if (BaseHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BaseHeight);
      if (BaseAntennaHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BaseAntennaHeight);
      if (BaseId != 0) hash ^= BaseId.GetHashCode();
      // BaseName is never null, so testing Length is enough to skip the empty default.
      if (BaseName.Length != 0) hash ^= BaseName.GetHashCode();
      if (IsSelected != false) hash ^= IsSelected.GetHashCode();
      if (CovarianceEN != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CovarianceEN);
      // Unknown fields add to the hash only when at least one was read, which matches how Equals
      // treats a null set.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the runtime's diagnostic formatter, meant for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, in ascending field-number
      // order. Because -0.0 compares equal to 0D, a negative zero is left out like a zero and
      // reads back as 0.0.
      if (GpsTow != 0D) {
        // Writes the one-byte tag 9 for field 1 as a fixed 64-bit value, then WriteDouble writes
        // the eight little-endian bytes of the IEEE double.
        output.WriteRawTag(9);
        output.WriteDouble(GpsTow);
      }
      if (GpsWeek != 0) {
        output.WriteRawTag(16);
        // WriteInt32 writes a varint. A negative value is sign-extended and takes ten bytes, which
        // ComputeInt32Size in CalculateSize accounts for.
        output.WriteInt32(GpsWeek);
      }
      if (UtcSecs != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(UtcSecs);
      }
      if (Lat != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Lat);
      }
      if (Lon != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(Lon);
      }
      if (Height != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(Height);
      }
      if (Acc != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(Acc);
      }
      if (SigmaN != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(SigmaN);
      }
      if (SigmaE != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(SigmaE);
      }
      if (SigmaU != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(SigmaU);
      }
      if (HDop != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(HDop);
      }
      if (VDop != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(VDop);
      }
      if (PDop != 0D) {
        output.WriteRawTag(105);
        output.WriteDouble(PDop);
      }
      if (GDop != 0D) {
        output.WriteRawTag(113);
        output.WriteDouble(GDop);
      }
      if (TDop != 0D) {
        output.WriteRawTag(121);
        output.WriteDouble(TDop);
      }
      if (IsSpeedValid != false) {
        // The tag bytes 128, 1 decode to 0 + 1 × 128 = 128, which is field 16 with varint wire
        // type. WriteBool then adds one byte.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsSpeedValid);
      }
      if (SpeedEast != 0D) {
        output.WriteRawTag(137, 1);
        output.WriteDouble(SpeedEast);
      }
      if (SpeedNorth != 0D) {
        output.WriteRawTag(145, 1);
        output.WriteDouble(SpeedNorth);
      }
      if (SpeedUp != 0D) {
        output.WriteRawTag(153, 1);
        output.WriteDouble(SpeedUp);
      }
      if (CorrectionAge != 0D) {
        output.WriteRawTag(161, 1);
        output.WriteDouble(CorrectionAge);
      }
      if (NumOfSatellitesUsedInFix != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(NumOfSatellitesUsedInFix);
      }
      if (SolutionType != 0) {
        output.WriteRawTag(176, 1);
        // The enum is written as its int value, so a number without a named member is sent
        // unchanged.
        output.WriteEnum((int) SolutionType);
      }
      if (RtkStatus != 0) {
        output.WriteRawTag(184, 1);
        output.WriteEnum((int) RtkStatus);
      }
      if (RtkMode != 0) {
        output.WriteRawTag(192, 1);
        output.WriteEnum((int) RtkMode);
      }
      if (IsBaseInfoValid != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(IsBaseInfoValid);
      }
      if (BaseLat != 0D) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(BaseLat);
      }
      if (BaseLon != 0D) {
        output.WriteRawTag(217, 1);
        output.WriteDouble(BaseLon);
      }
      if (BaseHeight != 0D) {
        output.WriteRawTag(225, 1);
        output.WriteDouble(BaseHeight);
      }
      if (BaseAntennaHeight != 0D) {
        output.WriteRawTag(233, 1);
        output.WriteDouble(BaseAntennaHeight);
      }
      if (BaseId != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(BaseId);
      }
      if (BaseName.Length != 0) {
        // The tag bytes 250, 1 decode to (250 − 128) + 1 × 128 = 250 = (31 << 3) | 2, a
        // length-delimited field. WriteString writes the UTF-8 byte count and then the bytes.
        output.WriteRawTag(250, 1);
        output.WriteString(BaseName);
      }
      if (IsSelected != false) {
        // The tag bytes 128, 2 decode to 0 + 2 × 128 = 256 = (32 << 3) | 0, the first field whose
        // tag needs a second byte of 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(IsSelected);
      }
      if (CovarianceEN != 0D) {
        // The tag bytes 137, 2 decode to (137 − 128) + 2 × 128 = 265, field 33 as a fixed 64-bit
        // value.
        output.WriteRawTag(137, 2);
        output.WriteDouble(CovarianceEN);
      }
      // Unknown fields are written last, after every known field, so fields read from a newer
      // sender are not lost when the message is read and written again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field: each present field adds the length of its tag plus the
      // length of its value. Changing one method without the other makes the size passed to the
      // output disagree with the bytes actually written.
      int size = 0;
      if (GpsTow != 0D) {
        // Fields 1 to 15 have one-byte tags and a double is always eight bytes, so each present
        // double costs 1 + 8 = 9 bytes.
        size += 1 + 8;
      }
      if (GpsWeek != 0) {
        // Example: GpsWeek 2000 is at least 128 and below 16384, so it needs two varint bytes and
        // this step adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GpsWeek);
      }
      if (UtcSecs != 0D) {
        size += 1 + 8;
      }
      if (Lat != 0D) {
        size += 1 + 8;
      }
      if (Lon != 0D) {
        size += 1 + 8;
      }
      if (Height != 0D) {
        size += 1 + 8;
      }
      if (Acc != 0D) {
        size += 1 + 8;
      }
      if (SigmaN != 0D) {
        size += 1 + 8;
      }
      if (SigmaE != 0D) {
        size += 1 + 8;
      }
      if (SigmaU != 0D) {
        size += 1 + 8;
      }
      if (HDop != 0D) {
        size += 1 + 8;
      }
      if (VDop != 0D) {
        size += 1 + 8;
      }
      if (PDop != 0D) {
        size += 1 + 8;
      }
      if (GDop != 0D) {
        size += 1 + 8;
      }
      if (TDop != 0D) {
        size += 1 + 8;
      }
      if (IsSpeedValid != false) {
        // From field 16 on, the tag takes two bytes, so a true bool costs 2 + 1 = 3 bytes.
        size += 2 + 1;
      }
      if (SpeedEast != 0D) {
        // A double in the two-byte-tag range costs 2 + 8 = 10 bytes.
        size += 2 + 8;
      }
      if (SpeedNorth != 0D) {
        size += 2 + 8;
      }
      if (SpeedUp != 0D) {
        size += 2 + 8;
      }
      if (CorrectionAge != 0D) {
        size += 2 + 8;
      }
      if (NumOfSatellitesUsedInFix != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumOfSatellitesUsedInFix);
      }
      if (SolutionType != 0) {
        // ComputeEnumSize gives the varint length of the enum's int value, so a small non-zero
        // member adds 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SolutionType);
      }
      if (RtkStatus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RtkStatus);
      }
      if (RtkMode != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RtkMode);
      }
      if (IsBaseInfoValid != false) {
        size += 2 + 1;
      }
      if (BaseLat != 0D) {
        size += 2 + 8;
      }
      if (BaseLon != 0D) {
        size += 2 + 8;
      }
      if (BaseHeight != 0D) {
        size += 2 + 8;
      }
      if (BaseAntennaHeight != 0D) {
        size += 2 + 8;
      }
      if (BaseId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseId);
      }
      if (BaseName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "AB" that is 1 + 2
        // = 3, so this field adds 2 + 3 = 5.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BaseName);
      }
      if (IsSelected != false) {
        size += 2 + 1;
      }
      if (CovarianceEN != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Example: with only Lat = 1.5 and BaseId = 5 set, the total is 9 + (2 + 1) = 12 bytes, plus
      // any unknown fields.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlueBottlePosition other) {
      // A null source leaves this message unchanged and throws nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to zero, false or
      // empty. Merging a source with Lat 0 into a message with Lat 5 keeps 5, while a source with
      // Lat 7 replaces it.
      if (other.GpsTow != 0D) {
        GpsTow = other.GpsTow;
      }
      if (other.GpsWeek != 0) {
        GpsWeek = other.GpsWeek;
      }
      if (other.UtcSecs != 0D) {
        UtcSecs = other.UtcSecs;
      }
      if (other.Lat != 0D) {
        Lat = other.Lat;
      }
      if (other.Lon != 0D) {
        Lon = other.Lon;
      }
      if (other.Height != 0D) {
        Height = other.Height;
      }
      if (other.Acc != 0D) {
        Acc = other.Acc;
      }
      if (other.SigmaN != 0D) {
        SigmaN = other.SigmaN;
      }
      if (other.SigmaE != 0D) {
        SigmaE = other.SigmaE;
      }
      if (other.SigmaU != 0D) {
        SigmaU = other.SigmaU;
      }
      if (other.HDop != 0D) {
        HDop = other.HDop;
      }
      if (other.VDop != 0D) {
        VDop = other.VDop;
      }
      if (other.PDop != 0D) {
        PDop = other.PDop;
      }
      if (other.GDop != 0D) {
        GDop = other.GDop;
      }
      if (other.TDop != 0D) {
        TDop = other.TDop;
      }
      if (other.IsSpeedValid != false) {
        IsSpeedValid = other.IsSpeedValid;
      }
      if (other.SpeedEast != 0D) {
        SpeedEast = other.SpeedEast;
      }
      if (other.SpeedNorth != 0D) {
        SpeedNorth = other.SpeedNorth;
      }
      if (other.SpeedUp != 0D) {
        SpeedUp = other.SpeedUp;
      }
      if (other.CorrectionAge != 0D) {
        CorrectionAge = other.CorrectionAge;
      }
      if (other.NumOfSatellitesUsedInFix != 0) {
        NumOfSatellitesUsedInFix = other.NumOfSatellitesUsedInFix;
      }
      // Enums are copied through the property, so the same zero check as the numbers applies: a
      // source at its zero member leaves the target's value in place.
      if (other.SolutionType != 0) {
        SolutionType = other.SolutionType;
      }
      if (other.RtkStatus != 0) {
        RtkStatus = other.RtkStatus;
      }
      if (other.RtkMode != 0) {
        RtkMode = other.RtkMode;
      }
      if (other.IsBaseInfoValid != false) {
        IsBaseInfoValid = other.IsBaseInfoValid;
      }
      if (other.BaseLat != 0D) {
        BaseLat = other.BaseLat;
      }
      if (other.BaseLon != 0D) {
        BaseLon = other.BaseLon;
      }
      if (other.BaseHeight != 0D) {
        BaseHeight = other.BaseHeight;
      }
      if (other.BaseAntennaHeight != 0D) {
        BaseAntennaHeight = other.BaseAntennaHeight;
      }
      if (other.BaseId != 0) {
        BaseId = other.BaseId;
      }
      // Goes through the BaseName setter, whose null check cannot fire here because the source
      // value is a non-empty string.
      if (other.BaseName.Length != 0) {
        BaseName = other.BaseName;
      }
      if (other.IsSelected != false) {
        IsSelected = other.IsSelected;
      }
      if (other.CovarianceEN != 0D) {
        CovarianceEN = other.CovarianceEN;
      }
      // The returned set is assigned back because this message's own set may still be null before
      // the call.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // message. When a field appears more than once, each read overwrites the last, so the last
      // occurrence wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below goes to _unknownFields and is not dropped. This includes a
          // known field number that arrives with a different wire type, because its full tag value
          // then matches no case.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Case labels are full tag values, not field numbers: 9 is field 1 with wire type 1, and
          // the same rule gives every other label below.
          case 9: {
            GpsTow = input.ReadDouble();
            break;
          }
          case 16: {
            GpsWeek = input.ReadInt32();
            break;
          }
          case 25: {
            UtcSecs = input.ReadDouble();
            break;
          }
          case 33: {
            Lat = input.ReadDouble();
            break;
          }
          case 41: {
            Lon = input.ReadDouble();
            break;
          }
          case 49: {
            Height = input.ReadDouble();
            break;
          }
          case 57: {
            Acc = input.ReadDouble();
            break;
          }
          case 65: {
            SigmaN = input.ReadDouble();
            break;
          }
          case 73: {
            SigmaE = input.ReadDouble();
            break;
          }
          case 81: {
            SigmaU = input.ReadDouble();
            break;
          }
          case 89: {
            HDop = input.ReadDouble();
            break;
          }
          case 97: {
            VDop = input.ReadDouble();
            break;
          }
          case 105: {
            PDop = input.ReadDouble();
            break;
          }
          case 113: {
            GDop = input.ReadDouble();
            break;
          }
          case 121: {
            TDop = input.ReadDouble();
            break;
          }
          // From here on the case values are above 127. ReadTag returns the decoded tag, so 128
          // matches the two bytes 128, 1 that WriteTo emits for field 16.
          case 128: {
            IsSpeedValid = input.ReadBool();
            break;
          }
          case 137: {
            SpeedEast = input.ReadDouble();
            break;
          }
          case 145: {
            SpeedNorth = input.ReadDouble();
            break;
          }
          case 153: {
            SpeedUp = input.ReadDouble();
            break;
          }
          case 161: {
            CorrectionAge = input.ReadDouble();
            break;
          }
          case 168: {
            NumOfSatellitesUsedInFix = input.ReadInt32();
            break;
          }
          case 176: {
            // ReadEnum returns the raw int, and the cast keeps numbers that have no named member,
            // so WriteTo later sends them back unchanged.
            solutionType_ = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleSolutionType) input.ReadEnum();
            break;
          }
          case 184: {
            rtkStatus_ = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKStatus) input.ReadEnum();
            break;
          }
          case 192: {
            rtkMode_ = (global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKMode) input.ReadEnum();
            break;
          }
          case 200: {
            IsBaseInfoValid = input.ReadBool();
            break;
          }
          case 209: {
            BaseLat = input.ReadDouble();
            break;
          }
          case 217: {
            BaseLon = input.ReadDouble();
            break;
          }
          case 225: {
            BaseHeight = input.ReadDouble();
            break;
          }
          case 233: {
            BaseAntennaHeight = input.ReadDouble();
            break;
          }
          case 240: {
            BaseId = input.ReadInt32();
            break;
          }
          case 250: {
            // ReadString decodes a length-prefixed UTF-8 value, which is never null, so the
            // setter's null check passes.
            BaseName = input.ReadString();
            break;
          }
          case 256: {
            // Tag 256 is (32 << 3) | 0, the value of the two bytes 128, 2 that WriteTo emits for
            // IsSelected.
            IsSelected = input.ReadBool();
            break;
          }
          case 265: {
            // Tag 265 is the last known field. Any higher tag falls to the default case and is
            // kept as an unknown field.
            CovarianceEN = input.ReadDouble();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
