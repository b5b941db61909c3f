using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Datum rtcm parameters.
    /// </summary>
    public interface IDatumRtcmParameters
    {
        /// <summary>
        /// Message number.
        /// </summary>
        int MessageNumber { get; set; }

        /// <summary>
        /// Source name counter.
        /// </summary>
        int SourceNameCounter { get; set; }

        /// <summary>
        /// Source name.
        /// </summary>
        string SourceName { get; set; }

        /// <summary>
        /// Source key.
        /// </summary>
        string SourceKey { get; set; }

        /// <summary>
        /// Target name counter.
        /// </summary>
        int TargetNameCounter { get; set; }

        /// <summary>
        /// Target name.
        /// </summary>
        string TargetName { get; set; }

        /// <summary>
        /// Target key.
        /// </summary>
        string TargetKey { get; set; }

        /// <summary>
        /// System idnumber.
        /// </summary>
        int SystemIDNumber { get; set; }

        /// <summary>
        /// Nvolved transformation messages.
        /// </summary>
        int InvolvedTransformationMessages { get; set; }

        /// <summary>
        /// Plate number.
        /// </summary>
        int PlateNumber { get; set; }

        /// <summary>
        /// Computation indicator.
        /// </summary>
        RtcmDatumCalculationType ComputationIndicator { get; set; }

        /// <summary>
        /// Height indicator.
        /// </summary>
        RtcmHeightIndicationType HeightIndicator { get; set; }

        /// <summary>
        /// Valid area lat origin.
        /// </summary>
        double ValidAreaLatOrigin { get; set; }

        /// <summary>
        /// Valid area long origin.
        /// </summary>
        double ValidAreaLongOrigin { get; set; }

        /// <summary>
        /// Valid area lat extents.
        /// </summary>
        double ValidAreaLatExtents { get; set; }

        /// <summary>
        /// Valid area long extents.
        /// </summary>
        double ValidAreaLongExtents { get; set; }

        /// <summary>
        /// Dx.
        /// </summary>
        double DX { get; set; }

        /// <summary>
        /// Dy.
        /// </summary>
        double DY { get; set; }

        /// <summary>
        /// Dz.
        /// </summary>
        double DZ { get; set; }

        /// <summary>
        /// Rx.
        /// </summary>
        double RX { get; set; }

        /// <summary>
        /// Ry.
        /// </summary>
        double RY { get; set; }

        /// <summary>
        /// Rz.
        /// </summary>
        double RZ { get; set; }

        /// <summary>
        /// Sf.
        /// </summary>
        double SF { get; set; }

        /// <summary>
        /// Molo badekas x.
        /// </summary>
        double MoloBadekasX { get; set; }

        /// <summary>
        /// Molo badekas y.
        /// </summary>
        double MoloBadekasY { get; set; }

        /// <summary>
        /// Molo badekas z.
        /// </summary>
        double MoloBadekasZ { get; set; }

        /// <summary>
        /// Source semi major axis.
        /// </summary>
        double SourceSemiMajorAxis { get; set; }

        /// <summary>
        /// Source semi minor axis.
        /// </summary>
        double SourceSemiMinorAxis { get; set; }

        /// <summary>
        /// Target semi major axis.
        /// </summary>
        double TargetSemiMajorAxis { get; set; }

        /// <summary>
        /// Target semi minor axis.
        /// </summary>
        double TargetSemiMinorAxis { get; set; }

        /// <summary>
        /// Horz7 pquality indicator.
        /// </summary>
        int Horz7PQualityIndicator { get; set; }

        /// <summary>
        /// Vert7 pquality indicator.
        /// </summary>
        int Vert7PQualityIndicator { get; set; }
    }
}
