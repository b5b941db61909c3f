/*
 * Parses a JSON reference-frame string from the sensor into a reference system type, name, epoch,
 * identifier and ISO code, and turns that state into a ReferenceSystemObservation for a given
 * solution type. ParseReferenceFrame starts from Reset, and any parse failure returns to that
 * reset state, so CreateObservation sees either a fully parsed frame or zeros. For solution types
 * other than DGPS, recorded and RTK, CreateObservation ignores the parsed state and reports a
 * fixed datum at the caller's current epoch.
 */
using System;
using Org.Json;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;


namespace Catalyst
{
    internal partial class ReferenceFrameInfo
    {
        private int mReferenceSystemType;
        private string mReferenceSystemName;
        private int mReferenceSystemIdentifier;
        private double mReferenceSystemEpoch;
        private int mIsoCode;
        private CatalystSensor mSensor;

        /// <summary>
        /// Starts from the reset state, so a frame that is never parsed yields a null observation
        /// for local solutions.
        /// </summary>
        internal ReferenceFrameInfo(CatalystSensor sensor)
        {
            mSensor = sensor;
            Reset();
        }

        internal void Reset()
        {
            ReferenceSystemType = 0;
            ReferenceName = "";
            ReferenceSystemIdentifier = 0;
            ReferenceSystemEpoch = 0;
            IsoCode = 0;
        }

        public string DatumName => "ITRF2014";

        public int IsoCode
        {
            get { return mIsoCode; }
            set { mIsoCode = value; }
        }

        public string ReferenceName
        {
            get { return mReferenceSystemName; }
            set { mReferenceSystemName = value; }
        }

        /// <summary>
        /// Expects JSON of the form {"REF":{"ID":"EPSG:6624","NAME":...,"EPOCH":...}}; ID is split
        /// on ':' into a scheme and an integer identifier. Example: ID "EPSG:6624" sets
        /// ReferenceSystemIdentifier to 6624 and, through the EPSG table, the type to 32.
        /// </summary>
        internal void ParseReferenceFrame(string referenceFrame)
        {
            Reset();

            if (referenceFrame == null)
                return;

            // The 'referenceFrame' string may have a leader that we need to strip off.
            referenceFrame = referenceFrame.Replace("Reference-Frame:", "");

            try
            {
                var jsonObject = new JSONObject(referenceFrame);
                var jsonSubObject = jsonObject.GetJSONObject("REF");
                var refIdentifier = jsonSubObject.GetString("ID");
                var refIdentifierSplit = refIdentifier.Split(':');
                // An ID without ':' makes index 1 out of range, and a non-numeric part makes
                // int.Parse throw; both go to the catch.
                var identifier = int.Parse(refIdentifierSplit[1].Trim());

                ReferenceSystemEpoch = jsonSubObject.GetDouble("EPOCH");
                ReferenceSystemType = 0;

                ReferenceName = jsonSubObject.GetString("NAME");

                var referenceSystemName = refIdentifierSplit[0];

                // Only BRIMETO, EPSG and ISO set a type; any other scheme keeps type 0, so
                // CreateObservation returns null for local solutions.
                if (referenceSystemName == "BRIMETO")
                {
                    ReferenceSystemType = identifier;
                }
                else if (referenceSystemName == "EPSG")
                {
                    ReferenceSystemIdentifier = identifier;
                    ReferenceSystemType = ReferenceSystemTypeFromEpsg(ReferenceSystemIdentifier);
                }
                else if (referenceSystemName == "ISO")
                {
                    IsoCode = identifier;
                    ReferenceSystemType = ReferenceSystemTypeFromIso(IsoCode, ReferenceSystemEpoch);
                }
            }
            catch
            {
                // Any failure, including a missing REF, ID, NAME or EPOCH key, discards values
                // already assigned in the try, such as the epoch.
                Reset();
            }
        }

        /// <summary>
        /// DGPS, recorded and RTK solutions count as local, meaning the parsed frame applies; every
        /// other solution type falls through to false.
        /// </summary>
        private static bool isLocalReferenceFrame(SolutionType solutionType)
        {
            switch (solutionType)
            {
                case SolutionType.Dgps:
                case SolutionType.Recorded:
                case SolutionType.Rtk:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// A non-local solution gets a fixed observation built from DatumName and currentEpoch. A
        /// local one gets the parsed frame with its own epoch if the type is positive, otherwise
        /// null.
        /// </summary>
        internal ReferenceSystemObservation CreateObservation(SolutionType solutionType, double currentEpoch)
        {
            var isLocalSolution = isLocalReferenceFrame(solutionType);

            if (!isLocalSolution)
            {
                return new ReferenceSystemObservation(
                    19,
                    DatumName,
                    currentEpoch,
                    1165,
                    175,
                    TectonicPlate.Unknown);
            }

            if (ReferenceSystemType > 0)
            {
                return new ReferenceSystemObservation(ReferenceSystemType, ReferenceName, ReferenceSystemEpoch,
                    ReferenceSystemIdentifier, IsoCode, TectonicPlate.Unknown);
            }

            return null;
        }

        /// <summary>
        /// Maps a fixed set of EPSG codes to reference system types; any unlisted code gives 0,
        /// which CreateObservation treats as no usable frame.
        /// </summary>
        private int ReferenceSystemTypeFromEpsg(int epsg)
        {
            switch (epsg)
            {
                case 1043:
                    return 1;
                case 1062:
                    return 29;
                case 1073:
                    return 30;
                case 1113:
                    return 35;
                case 1186:
                    return 4;
                case 6140:
                    return 22;
                case 6171:
                    return 31;
                case 6180:
                    return 2;
                case 6619:
                    return 190;
                case 6624:
                    return 32;
                case 6627:
                    return 34;
                case 6686:
                    return 21;
                case 6749:
                    return 33;
                default:
                    return 0;
            }
        }

        int ReferenceSystemType
        {
            get { return mReferenceSystemType; }
            set { mReferenceSystemType = value; }
        }

        double ReferenceSystemEpoch
        {
            get { return mReferenceSystemEpoch; }
            set { mReferenceSystemEpoch = value; }
        }

        int ReferenceSystemIdentifier
        {
            get { return mReferenceSystemIdentifier; }
            set { mReferenceSystemIdentifier = value; }
        }
    }
}
