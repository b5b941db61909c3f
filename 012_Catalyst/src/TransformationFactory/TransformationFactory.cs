/*
 * Wraps one TDDTransformation.CoordinateTransformation, built from three file paths, behind the
 * ITransformationFactory contract. It converts enums, frame definitions and results between the
 * interface types and the library types in both directions. Most members first check that the geo
 * data directory exists and, if it does not, return a sentinel (null, -1, or a failure result
 * filled with NaN) without calling the library. The geoid, ISO id and plate-neighbour members call
 * straight through without that check. Tectonic plates cross the boundary through a mapping table
 * that pairs equal integer values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace TransformationFactory
{
    public class TransformationFactory : ITransformationFactory
    {
        #region --- internal classes ---
        /// <summary>
        /// This mapping table helps to map between the Tectonic Plate type enum used in the CATS interfaces and the equivalent Transformation type.
        /// </summary>
        private class TectonicPlateMappingTable : MappingTable<TectonicPlateMappingTable, TectonicPlate, TDDTransformation.TectonicPlate>
        {
            /// <summary>
            /// Pairs each integer from 0 through 56, cast into both enums, so a plate whose value
            /// falls outside that range gets no entry; for example, value 3 maps (TectonicPlate)3
            /// to (TDDTransformation.TectonicPlate)3.
            /// </summary>
            protected override void Fill()
            {
                // Both enumerations share the same numbering.
                for (int value = 0; value <= 56; value++)
                {
                    // The casts ignore member names, so the pairing stays correct only while both
                    // enums keep identical numbering; reordering either one silently maps plates
                    // to the wrong counterpart.
                    this.Add((TectonicPlate)value, (TDDTransformation.TectonicPlate)value);
                }
            }
        }
        #endregion

        #region --- fields ---
        /// <summary>
        /// Kept only for the per-call Directory.Exists checks; the library receives its own copy of
        /// the path at construction.
        /// </summary>
        private readonly string _geoDataPath;
        /// <summary>
        /// A single library instance shared by every member; Initialize configures it through
        /// SetSourceAndTargetReferenceFrames.
        /// </summary>
        private TDDTransformation.CoordinateTransformation coordinateTransformation;
        #endregion

        #region --- construction ---
        public TransformationFactory(string geoDataPath, string databaseFilePath, string tddFilePath)
        {
            this._geoDataPath = geoDataPath;
            // The library object is created even when geoDataPath is missing, and existence is
            // checked on each call instead, so a directory created after construction is picked up
            // by later calls.
            this.coordinateTransformation = new TDDTransformation.CoordinateTransformation(geoDataPath, databaseFilePath, tddFilePath);
        }
        #endregion

        #region --- membes ---
        /// <summary>
        /// Returns null when the geo data directory is absent or when the library yields no
        /// time-dependent parameters; otherwise it returns the library's parameters converted to
        /// interface types.
        /// </summary>
        public TransformationParameters Initialize(double latitude, double longitude, int sourceFrameID, ReferenceFrameEpoch sourceEpochMode, double userSourceEpoch, int targetFrameID, ReferenceFrameEpoch targetEpochMode, double userTargetEpoch, TectonicPlate tectonicPlate)
        {

            if (!Directory.Exists(_geoDataPath)) return null;

            // Epoch modes are converted by member name through Enum.Parse, so every
            // ReferenceFrameEpoch name must also exist in TDDTransformation.RefrenceFrameEpoch, or
            // an ArgumentException is thrown.
            var source = new TDDTransformation.ReferenceFrameDefinition()
            {
                SystemId = sourceFrameID,
                Epoch = userSourceEpoch,
                ReferenceEpoch = (TDDTransformation.RefrenceFrameEpoch)Enum.Parse(typeof(TDDTransformation.RefrenceFrameEpoch), sourceEpochMode.ToString())
            };
            var target = new TDDTransformation.ReferenceFrameDefinition()
            {
                SystemId = targetFrameID,
                Epoch = userTargetEpoch,
                ReferenceEpoch = (TDDTransformation.RefrenceFrameEpoch)Enum.Parse(typeof(TDDTransformation.RefrenceFrameEpoch), targetEpochMode.ToString())
            };

            // Frames and plate are set first because InitializeTimeDependentTransformation
            // receives only the position; the plate is mapped from key to value here and back from
            // value to key below.
            coordinateTransformation.SetSourceAndTargetReferenceFrames(source, target, MappingTable<TectonicPlateMappingTable, TectonicPlate, TDDTransformation.TectonicPlate>.Map.MapKeyToValue(tectonicPlate));
            var transformationParameters = coordinateTransformation.InitializeTimeDependentTransformation(latitude, longitude);
            if(transformationParameters is null) return null;

            // Source, Target and SourceGlobal are each copied only when the library supplied them,
            // so a missing one stays at its default in the returned object.
            var transformationParms = new TransformationParameters();
            if (transformationParameters.Source != null) transformationParms.Source = ToReferenceSystemParams(transformationParameters.Source);
            if (transformationParameters.Target != null) transformationParms.Target = ToReferenceSystemParams(transformationParameters.Target);
            if (transformationParameters.SourceGlobal != null) transformationParms.SourceGlobal = ToReferenceSystemParams(transformationParameters.SourceGlobal);
            transformationParms.TectonicPlate = MappingTable<TectonicPlateMappingTable, TectonicPlate, TDDTransformation.TectonicPlate>.Map.MapValueToKey(transformationParameters.TectonicPlate);
            return transformationParms;
        }


        /// <summary>
        /// Copies field by field; the caller guarantees referenceSystem is non-null.
        /// </summary>
        private static ReferenceSystemParams ToReferenceSystemParams(TDDTransformation.ReferenceSystem referenceSystem)
        {
            return new ReferenceSystemParams()
            {
                ReferenceFrameId = referenceSystem.ReferenceFrameId,
                ReferenceFrameName = referenceSystem.ReferenceFrameName,
                ReferenceGlobalEpsgId = referenceSystem.ReferenceGlobalEpsgId,
                ReferenceISOId = referenceSystem.ReferenceISOId,
                ReferenceEpoch = referenceSystem.ReferenceEpoch
            };
        }
        /// <summary>
        /// Returns -1 as the sentinel when the geo data directory is missing; otherwise it returns
        /// whatever epoch the library reports.
        /// </summary>
        public double GetReferenceEpoch(int referenceFrameID)
        {
            if (!Directory.Exists(_geoDataPath)) return -1;

            return coordinateTransformation.GetReferenceFrameEpoch(referenceFrameID);
        }

        /// <summary>
        /// This and the next two id lookups share the same -1 sentinel for a missing directory, so
        /// callers cannot tell it apart from a library result of -1.
        /// </summary>
        public int GetGlobalEpsgId(int referenceFrameID)
        {
            if (!Directory.Exists(_geoDataPath)) return -1;
            return this.coordinateTransformation.GetTargetGlobalEpsgId(referenceFrameID);
        }

        public int GetReferenceFrameIDFromGlobalEpsgId(int epsgId)
        {
            if (!Directory.Exists(_geoDataPath)) return -1;
            return this.coordinateTransformation.GetReferenceFrameIDFromGlobalEpsgId(epsgId);
        }

        public int GetReferenceFrameIDFromISOId(int isoId)
        {
            if (!Directory.Exists(_geoDataPath)) return -1;
            return this.coordinateTransformation.GetReferenceFrameIDFromISOId(isoId);
        }

        public string GetReferenceName(int referenceFrameId)
        {
            if (!Directory.Exists(_geoDataPath)) return null;
            // The id is passed by ref, but it is a by-value parameter, so any change the library
            // makes affects only this local copy and never the caller.
            return this.coordinateTransformation.GetReferenceName(ref referenceFrameId);
        }

        /// <summary>
        /// Has no directory check; each neighbour is mapped back to the interface enum, and ToList
        /// runs the mapping once, right away, rather than on each enumeration.
        /// </summary>
        public IEnumerable<TectonicPlate> GetTectonicPlateNeighbours(in double latitude, in double longitude, in double height)
        {
            var neighbours = coordinateTransformation.GetTectonicPlateNeighbours(new TDDTransformation.Coordinates(latitude, longitude, height));
            return neighbours.Select(tectonicPlate => MappingTable<TectonicPlateMappingTable, TectonicPlate, TDDTransformation.TectonicPlate>.Map.MapValueToKey(tectonicPlate)).ToList();
        }

        /// <summary>
        /// This and the following geoid members pass straight through to the library, with no
        /// directory check.
        /// </summary>
        public bool InitializeGeoidTransformer(string geoidGridFileFullPath)
        {
            return this.coordinateTransformation.SetGeoid(geoidGridFileFullPath);
        }

        public bool IsGeoidModelWGS84Based()
        {
            return coordinateTransformation.IsGeoidModelWGS84Based();
        }


        public void ValidateGeoidFileExtension(string value)
        {
            coordinateTransformation.ValidateGeoidFileExtension(value);
        }

        public void ValidateGeoidFileExists(string value)
        {
            coordinateTransformation.ValidateGeoidFileExists(value);
        }

        public string GetGeoidModelName()
        {
            return coordinateTransformation.GetGeoidModelName();
        }

        public int GetISOId(int systemId)
        {
            return coordinateTransformation.GetISOID(systemId);
        }

        public TransformationResult Transform(int sourceFrameID, in double srcEpoch, in double srcL, in double srcG, in double srcH, long gpsTime)
        {
            // Prepopulate a prepared result with known undefined values.
            TransformationResult result = new TransformationResult();
            result.velocityX = double.NaN;
            result.velocityY = double.NaN;
            result.velocityZ = double.NaN;
            result.destL = double.NaN;
            result.destG = double.NaN;
            result.destH = double.NaN;
            result.geoidUndulation = double.NaN;
            result.sourceEpochUsed = srcEpoch;
            // NaN values and a target epoch of -1 mark outputs that were not produced; this
            // prefilled result is returned unchanged when the directory is missing.
            result.targetEpochUsed = -1;
            result.success = false;
            if (!Directory.Exists(_geoDataPath)) return result;
            

            //Create the source Coordinates object which will be filled with results upon transformation.
            TDDTransformation.TransformationResult transformationResult = coordinateTransformation.Transform(new TDDTransformation.Coordinates(srcL, srcG, srcH), new TDDTransformation.ReferenceFrameDefinition() { Epoch = srcEpoch, SystemId = sourceFrameID }, gpsTime);


            // Each output group is copied only when its flag is set, so coordinates, velocities
            // and undulation can each independently stay NaN.
            if (transformationResult.HasTransformedCoordinates)
            {
                result.destL = transformationResult.Coordinates.Latitude;
                result.destG = transformationResult.Coordinates.Longitude;
                result.destH = transformationResult.Coordinates.Height;

            }
            if (transformationResult.HasRTXVelocities)
            {
                result.velocityX = transformationResult.RTXVelX;
                result.velocityY = transformationResult.RTXVelY;
                result.velocityZ = transformationResult.RTXVelZ;
            }
            if (transformationResult.HasGeoidUndulation)
            {
                result.geoidUndulation = transformationResult.GeoidUndulation;
            }
            // Both epochs are overwritten regardless of the error state, so they may differ from
            // the prefilled values even when success is false.
            result.sourceEpochUsed = transformationResult.SourceReferenceFrameEpoch;
            result.targetEpochUsed = transformationResult.Epoch;
            //We are not using transformationResult.Error directly to populate resut.success since it includes localization as an error
            //whereas we need it considered noerror. hence we are checking against ERR_NO_ERROR specifically.
            result.success = transformationResult.Error == TDDTransformation.TDDTransformationError.ERR_NO_ERROR;

            // Coordinates, velocities or undulation may already hold values here while success is
            // false, so callers should check success before using them.
            return result;
        }
        #endregion
    }
}
