using System;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;


namespace Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android.Transform
{
    /// <summary>
    /// Static utility class converting from a ReferenceFrame to Epoch
    /// </summary>
    public static class ITRFTransform
    {
        /// <summary>
        /// Attempts to transform the input position to that required for the output one. If no coordinate transformation parameters are found, the function will return false but not throw an exception.
        /// </summary>
        /// <param name="srcFrame">SRC frame.</param>
        /// <param name="srcEpoch">SRC epoch.</param>
        /// <param name="tectonicPlate">Tectonic plate.</param>
        /// <param name="destFrame">DST frame.</param>
        /// <param name="destEpoch">DST epoch.</param>
        /// <param name="destL">Dest l.</param>
        /// <param name="destG">Dest g.</param>
        /// <param name="destH">Dest h.</param>
        /// <param name="velocityX">Velocity x.</param>
        /// <param name="velocityY">Velocity y.</param>
        /// <param name="velocityZ">Velocity z.</param>
        public static bool Transform(Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceFrame srcFrame,
                                            double srcEpoch,
                                            Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate tectonicPlate,
                                            Brimeto.Brasatec.Interfaces.Gnss.Rtk.ReferenceFrame destFrame,
                                            double destEpoch,
                                            ref double destL,
                                            ref double destG,
                                            ref double destH,
                                            ref double velocityX,
                                            ref double velocityY,
                                            ref double velocityZ)
        {
            string srcDatum = ITRFTransform.GetDatumFromFrame (srcFrame);
            string destDatum = ITRFTransform.GetDatumFromFrame (destFrame);

            // both frames need a known datum
            if (srcDatum == null || destDatum == null)
            {
                return false;
            }

            // The plate is passed by its enum name; Unknown is sent as null so the transformer
            // receives no plate rather than the literal name.
            string plateName = tectonicPlate.ToString();
            if (plateName == Interfaces.Gnss.Rtk.TectonicPlate.Unknown.ToString() )
            {
                plateName = null;
            }

            // The ref arguments are both input and output: the incoming values are the source
            // position and are overwritten by the transform, so they are copied first to serve as
            // the reference point for the velocity difference further down.
            double inputL = destL;
            double inputG = destG;
            double inputH = destH;

            Brimeto.ITRF.ITRFTransformer itrfTransformer = new Brimeto.ITRF.ITRFTransformer();

            // On failure the out parameters have already been written by the transformer, so
            // destL, destG and destH may no longer hold the input position when false is returned;
            // the velocities are left unchanged.
            if (!itrfTransformer.Transform(srcDatum, plateName, srcEpoch, inputL, inputG, inputH, destDatum, destEpoch, out destL, out destG, out destH))
            {
                return false;
            }

            // Converting reference frame to same coordinate system will not
            // generate valid output coordinates so we set velocities to 0.
            if (srcDatum == destDatum)
            {
                // Velocities are zeroed only after the position transform succeeded, so destL,
                // destG and destH still carry the epoch-shifted result even though no velocity is
                // reported.
                velocityX = velocityY = velocityZ = 0.0;
                return true;
            }

            // The modified corrections are computed at an epoch one period after the source epoch.
            double x, y, z;
            ITRF.ITRFTransformer.GeoToXyz(inputL, inputG, inputH, out x, out y, out z);
            // The shift is taken from the source position to the same frame change evaluated one
            // period after the source epoch, not to destEpoch, so the result is a per-period
            // change independent of the requested destination epoch. The return value of this
            // second call is not checked; if it fails the out values feed the difference below.
            itrfTransformer.Transform(srcDatum, plateName, srcEpoch, inputL, inputG, inputH, destDatum, srcEpoch+ITRF.ITRFTransformer.mepoc_period_years, out double destLM, out double destGM, out double destHM);

            // Convert geodetic position to Cartesian coordinates (x, y, z) = (Earth Centred Earth Fixed Coordinates)
            ITRF.ITRFTransformer.GeoToXyz(destLM, destGM, destHM, out double destXM, out double destYM, out double destZM);

            // Compute velocity as distance travelled between reference point and transformed point
            // over the elapsed period
            velocityX = (destXM - x);
            velocityY = (destYM - y);
            velocityZ = (destZM - z);
            
            return true;
        }        

        /// <summary>
        /// Gets the default reference frame.
        /// </summary>
        /// <returns>True when a default reference frame exists</returns>
        /// <param name="l">L.</param>
        /// <param name="g">G.</param>
        /// <param name="h">The height component.</param>
        /// <param name="referenceFrame">The source reference frame.</param>
        /// <param name="epoch">The source epoch.</param>
        /// <param name="globalEpsgId">A string representation of the global EPSG ID.</param>
        public static bool GetDefaultReferenceFrame(double l, double g, double h, out Interfaces.Gnss.Rtk.ReferenceFrame referenceFrame, out double epoch, out string globalEpsgId)
        {
            // Get the datum.
            Brimeto.ITRF.ITRFTransformer itrfTransformer = new Brimeto.ITRF.ITRFTransformer();

            String datum = itrfTransformer.GetDatumNameFromPosition(l, g, h);

            // Default definition
            if (datum == null)
            {
                // A position that matches no regional datum falls back to the WGS84 datum string,
                // which the checks below then report as no default.
                datum = Android.Resource.String.EpsgId4326;
            }

            // The datum string is mapped back to a frame, so the result depends on which frame the
            // table returns for a datum shared by more than one entry.
            referenceFrame = Brimeto.Brasatec.DriverCommon.MappingTable<ITRFTransform.ReferenceFrameEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>.Map.MapValueToKey(datum);
            globalEpsgId = Brimeto.Brasatec.DriverCommon.MappingTable<ITRFTransform.GlobalEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>.Map.MapKeyToValue(referenceFrame);
            // The epoch comes from the datum string, not from the frame, so it is set before the
            // RGF93 replacement below overrides it.
            epoch = itrfTransformer.GetFrameReferenceEpoch(datum);

            // WGS84, RGF93reg1993 and Custom report false, yet referenceFrame, epoch and
            // globalEpsgId are still set before returning, so callers can read them either way.
            if (referenceFrame == Interfaces.Gnss.Rtk.ReferenceFrame.WGS84)
            {
                return false;
            }
            if (referenceFrame == Interfaces.Gnss.Rtk.ReferenceFrame.RGF93reg1993)
            {
                return false;
            }
            if (referenceFrame == Interfaces.Gnss.Rtk.ReferenceFrame.Custom)
            {
                return false;
            }
            // RGF93 and RGF93reg1993 share the same datum string, so the reverse lookup can yield
            // either; RGF93 is replaced by RGF93reg1993 with its global EPSG ID and a fixed epoch
            // of 1993.0, and the method reports true.
            if (referenceFrame == Interfaces.Gnss.Rtk.ReferenceFrame.RGF93)
            {
                referenceFrame = Interfaces.Gnss.Rtk.ReferenceFrame.RGF93reg1993;
                globalEpsgId = Brimeto.Brasatec.DriverCommon.MappingTable<ITRFTransform.GlobalEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>.Map.MapKeyToValue(referenceFrame);
                epoch = 1993.0;
            }
            return true;
        }

        /// <summary>
        /// Gets the reference epoch of the supplied reference frame
        /// </summary>
        /// <param name="destFrame">Reference frame.</param>
        /// <param name="globalEpsgId">A string representation of the global EPSG ID.</param>
        /// <returns>The reference epoch.</returns>
        public static double GetReferenceEpoch(Interfaces.Gnss.Rtk.ReferenceFrame destFrame, out string globalEpsgId)
        {
            Brimeto.ITRF.ITRFTransformer itrfTransformer = new Brimeto.ITRF.ITRFTransformer();

            globalEpsgId = Brimeto.Brasatec.DriverCommon.MappingTable<ITRFTransform.GlobalEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>.Map.MapKeyToValue(destFrame);
            // A frame with no datum entry gives a null datum here, which is passed on to the
            // transformer unchanged.
            string datum = ITRFTransform.GetDatumFromFrame(destFrame);
            return itrfTransformer.GetFrameReferenceEpoch(datum);
        }

        /// <summary>
        /// Runs a first coordinate conversion so that later conversions start up quickly.
        /// </summary>
        internal static void Initialize()
        {
            double x, y, z;
            // The result is discarded; the call exists only to take the start-up cost of the first
            // conversion here instead of during a live transform.
            ITRF.ITRFTransformer.GeoToXyz(0.0, 0.0, 0.0, out x, out y, out z);
        }

        /// <summary>
        /// Gets the datum from reference frame.
        /// </summary>
        /// <returns>The datum from reference frame.</returns>
        /// <param name="referenceFrame">Reference frame.</param>
        static private string GetDatumFromFrame(Interfaces.Gnss.Rtk.ReferenceFrame referenceFrame)
        {
            // Membership is checked first so that unmapped frames give null instead of reaching
            // MapKeyToValue; frames mapped to an empty string still return that empty string.
            if (!ReferenceFrameEpsgCodes.Map.HasValueForKey(referenceFrame))
            {
                return null;
            }
            else
            {
                return ReferenceFrameEpsgCodes.Map.MapKeyToValue(referenceFrame);
            }
        }

        /// <summary>
        /// Reference frame EPSG code mapping table
        /// </summary>
        class ReferenceFrameEpsgCodes : MappingTable<ReferenceFrameEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>
        {
            /// <summary>
            /// Datum strings used by the transformer; one frame per line. RGF93 and RGF93reg1993
            /// deliberately share a value, which affects the reverse lookup in
            /// GetDefaultReferenceFrame.
            /// </summary>
            protected override void Fill()
            {
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.WGS84, Android.Resource.String.EpsgId4326);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ITRF2005, Android.Resource.String.EpsgId7789);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ITRF2008, Android.Resource.String.EpsgId7790);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ETRF89, Android.Resource.String.EpsgId4258);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ETRF2000, Android.Resource.String.EpsgId11315);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NAD83, Android.Resource.String.EpsgId6319);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NAD832011, Android.Resource.String.EpsgId6318);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.GDA2020, Android.Resource.String.EpsgId7844);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.GDA94, Android.Resource.String.EpsgId4283);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NZGD2000, Android.Resource.String.EpsgId4167);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ED50, Android.Resource.String.EpsgId4230);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.BritishNatGrid, Android.Resource.String.EpsgId4277);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.KKJ, Android.Resource.String.EpsgId2393);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.JGD2000, Android.Resource.String.EpsgId6668);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.JDG2011, Android.Resource.String.EpsgId6316);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.TWD67, Android.Resource.String.EpsgId3826);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.TWD97, Android.Resource.String.EpsgId3828);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.CGCS2000, Android.Resource.String.EpsgId4490);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SAD69, Android.Resource.String.EpsgId29195);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SIRGAS95, Android.Resource.String.EpsgId4674);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SIRGAS2000, Android.Resource.String.EpsgId6210);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RDNAPRijksdriehoekFrame, Android.Resource.String.EpsgId7415);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RGF93, Android.Resource.String.EpsgId4171);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RGF93reg1993, Android.Resource.String.EpsgId4171);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.MN05, string.Empty);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.MN95, string.Empty);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ATS77, string.Empty);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.Custom, string.Empty);
            }
        }

        /// <summary>
        /// Reference frame EPSG code mapping table. This is the global cs-map
        /// EPSG ID and not the Android local table.
        /// </summary>
        class GlobalEpsgCodes : MappingTable<GlobalEpsgCodes, Interfaces.Gnss.Rtk.ReferenceFrame, string>
        {
            /// <summary>
            /// Global EPSG IDs reported to callers; these can differ from the datum strings above
            /// for the same frame, so the two tables are maintained separately.
            /// </summary>
            protected override void Fill()
            {
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.WGS84, Android.Resource.String.EpsgId4326);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ITRF2005, Android.Resource.String.EpsgId9000);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ITRF2008, Android.Resource.String.EpsgId7665);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ETRF89, Android.Resource.String.EpsgId4258);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ETRF2000, Android.Resource.String.EpsgId11308);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NAD83, Android.Resource.String.EpsgId7704);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NAD832011, Android.Resource.String.EpsgId6319);
                // An empty string is reported as the global ID for frames with no global code in
                // this table.
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.GDA2020, string.Empty);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.GDA94, Android.Resource.String.EpsgId4283);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.NZGD2000, Android.Resource.String.EpsgId4167);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ED50, Android.Resource.String.EpsgId4230);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.BritishNatGrid, Android.Resource.String.EpsgId7405);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.KKJ, Android.Resource.String.EpsgId2393);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.JGD2000, Android.Resource.String.EpsgId6668);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.JDG2011, Android.Resource.String.EpsgId6316);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.TWD67, Android.Resource.String.EpsgId3826);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.TWD97, Android.Resource.String.EpsgId3828);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.CGCS2000, Android.Resource.String.EpsgId4490);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SAD69, Android.Resource.String.EpsgId29195);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SIRGAS95, Android.Resource.String.EpsgId4674);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.SIRGAS2000, Android.Resource.String.EpsgId6210);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RDNAPRijksdriehoekFrame, Android.Resource.String.EpsgId3951);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RGF93, Android.Resource.String.EpsgId4965);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.RGF93reg1993, Android.Resource.String.EpsgId4171);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.MN05, Android.Resource.String.EpsgId9502);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.MN95, Android.Resource.String.EpsgId9213);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.ATS77, Android.Resource.String.EpsgId4153);
                base.Add(Interfaces.Gnss.Rtk.ReferenceFrame.Custom, string.Empty);
            }
        }
    }
}
