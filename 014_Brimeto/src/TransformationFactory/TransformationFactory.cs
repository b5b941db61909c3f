/*
 * Adapts a TDDTransformation CoordinateTransformation to the ITransformationFactory interface. The
 * constructor creates one transformer from the geodata folder and two database paths, and each
 * method forwards to it. Values are converted between this SDK's types and the library's along the
 * way: tectonic plates go through a two-way mapping table, epoch modes are matched by enum name,
 * and results are copied into TransformationParameters, ReferenceSystemParams or
 * TransformationResult. Many methods first check that the geodata folder exists and return null,
 * -1 or a failed result when it doesn't; the geoid, plate-neighbour and ISO methods call the
 * transformer without that check. Initialize is the only method that sets source and target frames
 * on the shared transformer; Transform passes only a source frame definition.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using TDDCoordinates = TDDTransformation.Coordinates;

namespace TransformationFactory
{
    public class TransformationFactory : ITransformationFactory
    {
        // Constructor stuff
        private readonly string _geoDataPath;

        /// <summary>
        /// One library transformer is shared by every call on this instance; Initialize changes its
        /// frame settings instead of passing frames to each method.
        /// </summary>
        TDDTransformation.CoordinateTransformation transformer;

        public TransformationFactory( string geoDataPath, string databaseFilePath, string tddFilePath )
        {
            _geoDataPath = geoDataPath;
            // The folder's existence is not checked here; the per-call Directory.Exists checks
            // below cover a missing folder.
            transformer = new TDDTransformation.CoordinateTransformation( geoDataPath, databaseFilePath, tddFilePath );
        }

        // Map tectonic plates to the equivalent from the TDD dll
        private class TectonicPlateMap : MappingTable<TectonicPlateMap, TectonicPlate, TDDTransformation.TectonicPlate>
        {
            /// <summary>
            /// Each plate is paired with its same-named library counterpart, and the table is read
            /// both ways: MapKeyToValue when a plate is passed into the library, MapValueToKey when
            /// one comes back from it.
            /// </summary>
            protected override void Fill()
            {
                base.Add( TectonicPlate.Nubia, TDDTransformation.TectonicPlate.Nubia );
                base.Add( TectonicPlate.Antarctica, TDDTransformation.TectonicPlate.Antarctica );
                base.Add( TectonicPlate.NorthAmerica, TDDTransformation.TectonicPlate.NorthAmerica );
                base.Add( TectonicPlate.Lithuania, TDDTransformation.TectonicPlate.Lithuania );
                base.Add( TectonicPlate.SouthAmerica, TDDTransformation.TectonicPlate.SouthAmerica );
                base.Add( TectonicPlate.NorthPondir, TDDTransformation.TectonicPlate.NorthPondir );
                base.Add( TectonicPlate.Australia, TDDTransformation.TectonicPlate.Australia );
                base.Add( TectonicPlate.Pacific, TDDTransformation.TectonicPlate.Pacific );
                base.Add( TectonicPlate.Sinai, TDDTransformation.TectonicPlate.Sinai );
                base.Add( TectonicPlate.Anatolia, TDDTransformation.TectonicPlate.Anatolia );
                base.Add( TectonicPlate.Sunda, TDDTransformation.TectonicPlate.Sunda );
                base.Add( TectonicPlate.SouthPondir, TDDTransformation.TectonicPlate.SouthPondir );
                base.Add( TectonicPlate.Bangaliya, TDDTransformation.TectonicPlate.Bangaliya );
                base.Add( TectonicPlate.TongaKermadec, TDDTransformation.TectonicPlate.TongaKermadec );
                base.Add( TectonicPlate.CapeVerde, TDDTransformation.TectonicPlate.CapeVerde );
                base.Add( TectonicPlate.SouthAmericanSouth, TDDTransformation.TectonicPlate.SouthAmericanSouth );
                base.Add( TectonicPlate.Scotia, TDDTransformation.TectonicPlate.Scotia );
                base.Add( TectonicPlate.Carolina, TDDTransformation.TectonicPlate.Carolina );
                base.Add( TectonicPlate.Caribbean, TDDTransformation.TectonicPlate.Caribbean );
                base.Add( TectonicPlate.Philippine, TDDTransformation.TectonicPlate.Philippine );
                base.Add( TectonicPlate.Easter, TDDTransformation.TectonicPlate.Easter );
                base.Add( TectonicPlate.NorthFiji, TDDTransformation.TectonicPlate.NorthFiji );
                base.Add( TectonicPlate.Arabian, TDDTransformation.TectonicPlate.Arabian );
                base.Add( TectonicPlate.Juan, TDDTransformation.TectonicPlate.Juan );
                base.Add( TectonicPlate.Rovuma, TDDTransformation.TectonicPlate.Rovuma );
                base.Add( TectonicPlate.Somalia, TDDTransformation.TectonicPlate.Somalia );
                base.Add( TectonicPlate.Okhotsk, TDDTransformation.TectonicPlate.Okhotsk );
                base.Add( TectonicPlate.SouthFiji, TDDTransformation.TectonicPlate.SouthFiji );
                base.Add( TectonicPlate.Juandefuca, TDDTransformation.TectonicPlate.Juandefuca );
                base.Add( TectonicPlate.Amur, TDDTransformation.TectonicPlate.Amur );
                base.Add( TectonicPlate.Altiplano, TDDTransformation.TectonicPlate.Altiplano );
                base.Add( TectonicPlate.Aegean, TDDTransformation.TectonicPlate.Aegean );
                base.Add( TectonicPlate.Balmoral, TDDTransformation.TectonicPlate.Balmoral );
                base.Add( TectonicPlate.NewHebrides, TDDTransformation.TectonicPlate.NewHebrides );
                base.Add( TectonicPlate.Amuria, TDDTransformation.TectonicPlate.Amuria );
                base.Add( TectonicPlate.EastAntarctic, TDDTransformation.TectonicPlate.EastAntarctic );
                base.Add( TectonicPlate.Panama, TDDTransformation.TectonicPlate.Panama );
                base.Add( TectonicPlate.Dauit, TDDTransformation.TectonicPlate.Dauit );
                base.Add( TectonicPlate.UltimateAndPral, TDDTransformation.TectonicPlate.UltimateAndPral );
                base.Add( TectonicPlate.ScotiaAndSandwich, TDDTransformation.TectonicPlate.ScotiaAndSandwich );
                base.Add( TectonicPlate.AmarateAndMaderia, TDDTransformation.TectonicPlate.AmarateAndMaderia );
                base.Add( TectonicPlate.Gorda, TDDTransformation.TectonicPlate.Gorda );
                base.Add( TectonicPlate.GreaterCraton, TDDTransformation.TectonicPlate.GreaterCraton );
                base.Add( TectonicPlate.NewZealand, TDDTransformation.TectonicPlate.NewZealand );
                base.Add( TectonicPlate.NewArract, TDDTransformation.TectonicPlate.NewArract );
                base.Add( TectonicPlate.HighAsiantion, TDDTransformation.TectonicPlate.HighAsiantion );
                base.Add( TectonicPlate.NewYork, TDDTransformation.TectonicPlate.NewYork );
                base.Add( TectonicPlate.Colorado, TDDTransformation.TectonicPlate.Colorado );
                base.Add( TectonicPlate.Amazonia, TDDTransformation.TectonicPlate.Amazonia );
                base.Add( TectonicPlate.CrozetAndDel, TDDTransformation.TectonicPlate.CrozetAndDel );
                base.Add( TectonicPlate.Compacto, TDDTransformation.TectonicPlate.Compacto );
                base.Add( TectonicPlate.Goldilocks, TDDTransformation.TectonicPlate.Goldilocks );
                base.Add( TectonicPlate.Woodlark, TDDTransformation.TectonicPlate.Woodlark );
                base.Add( TectonicPlate.Yangtze, TDDTransformation.TectonicPlate.Yangtze );

                // Undefined is set to 0 value
                base.Add( TectonicPlate.Undefined, TDDTransformation.TectonicPlate.Undefined );

                // Target Frame has a special tectonic plate only during transformation (no target frame has this tectonic plate)
                base.Add( TectonicPlate.TargetFrame, TDDTransformation.TectonicPlate.TargetFrame );
                // UserDefined is mapped too, so it can be passed into Initialize and mapped back
                // from the library's result.
                base.Add( TectonicPlate.UserDefined, TDDTransformation.TectonicPlate.UserDefined );
            }
        }

        // Initialize this transformation factory
        public TransformationParameters Initialize( double latitude, double longitude, int sourceFrameID, ReferenceFrameEpoch sourceEpochMode, double userSourceEpoch, int targetFrameID, ReferenceFrameEpoch targetEpochMode, double userTargetEpoch, TectonicPlate tectonicPlate )
        {
            // A missing geodata folder gives null before any transformer call is made.
            if( !Directory.Exists( _geoDataPath ) )
            {
                return null;
            }

            // The epoch mode is converted by name, so sourceEpochMode.ToString() must exactly
            // match a member of the library's RefrenceFrameEpoch enum, or Enum.Parse throws
            // ArgumentException. The user epoch is passed whatever the mode is.
            var sourceRef = new TDDTransformation.ReferenceFrameDefinition
            {
                SystemId = sourceFrameID,
                Epoch = userSourceEpoch,
                ReferenceEpoch = ( TDDTransformation.RefrenceFrameEpoch ) Enum.Parse( typeof( TDDTransformation.RefrenceFrameEpoch ), sourceEpochMode.ToString() )
            };

            // The same name-based conversion applies to the target mode.
            var targetRef = new TDDTransformation.ReferenceFrameDefinition
            {
                SystemId = targetFrameID,
                Epoch = userTargetEpoch,
                ReferenceEpoch = ( TDDTransformation.RefrenceFrameEpoch ) Enum.Parse( typeof( TDDTransformation.RefrenceFrameEpoch ), targetEpochMode.ToString() )
            };

            // This call has to come before InitializeTimeDependentTransformation, which takes only
            // the position. The plate is first translated into the library's enum.
            transformer.SetSourceAndTargetReferenceFrames( sourceRef, targetRef, TectonicPlateMap.Map.MapKeyToValue( tectonicPlate ) );

            var tdd = transformer.InitializeTimeDependentTransformation( latitude, longitude );

            // A null setup from the library is returned as null, the same result as a missing
            // folder, so callers cannot tell the two cases apart.
            if( tdd == null )
            {
                return null;
            }

            var result = new TransformationParameters();

            // Each of the three parts is copied only when the library provides it; an absent part
            // keeps the TransformationParameters default.
            if( tdd.Source != null )
            {
                result.Source = CopyTDDTReferenceSystemParams( tdd.Source );
            }

            if( tdd.Target != null )
            {
                result.Target = CopyTDDTReferenceSystemParams( tdd.Target );
            }

            if( tdd.SourceGlobal != null )
            {
                result.SourceGlobal = CopyTDDTReferenceSystemParams( tdd.SourceGlobal );
            }

            // The reported plate is the one the library returns, mapped back to this SDK's enum,
            // not the tectonicPlate argument.
            result.TectonicPlate = TectonicPlateMap.Map.MapValueToKey( tdd.TectonicPlate );

            return result;
        }

        /// <summary>
        /// Copies the five fields so callers get an SDK object rather than the library's; the
        /// argument must be non-null, which the checks in Initialize ensure.
        /// </summary>
        private static ReferenceSystemParams CopyTDDTReferenceSystemParams( TDDTransformation.ReferenceSystem referenceSystem )
        {
            return new ReferenceSystemParams
            {
                ReferenceFrameId = referenceSystem.ReferenceFrameId,
                ReferenceFrameName = referenceSystem.ReferenceFrameName,
                ReferenceGlobalEpsgId = referenceSystem.ReferenceGlobalEpsgId,
                ReferenceISOId = referenceSystem.ReferenceISOId,
                ReferenceEpoch = referenceSystem.ReferenceEpoch
            };
        }

        // Gets epoch for a reference frame id
        public double GetReferenceEpoch( int referenceFrameID )
        {
            // -1 is returned only when the folder is missing; otherwise the transformer's value is
            // passed through unchanged.
            if( Directory.Exists( _geoDataPath ) )
            {
				return transformer.GetReferenceFrameEpoch( referenceFrameID );
            }

            return -1;
        }

		// Gets Global EPSG ID for a reference frame id
		public int GetGlobalEpsgId( int referenceFrameID )
        {
            // Same pattern: -1 for a missing folder, otherwise the library's value as is.
            if( Directory.Exists( _geoDataPath ) )
            {
				return transformer.GetTargetGlobalEpsgId( referenceFrameID );
            }
            return -1;
        }

		// Gets the RFID from Global EPSG ID
		public int GetReferenceFrameIDFromGlobalEpsgId( int epsgId )
        {
            // Reverse lookup from EPSG ID to frame ID, with the same -1 for a missing folder.
            if( Directory.Exists( _geoDataPath ) )
            {
                return transformer.GetReferenceFrameIDFromGlobalEpsgId( epsgId );
            }
            return -1;
        }

        // Gets the RFID from ISO ID
        public int GetReferenceFrameIDFromISOId(int isoId)
        {
            // Reverse lookup from ISO ID to frame ID, with the same -1 for a missing folder.
            if (Directory.Exists(_geoDataPath))
            {
                return transformer.GetReferenceFrameIDFromISOId(isoId);
            }
            return -1;
        }

        // Gets the reference frame name from the RFID
        public string GetReferenceName( int referenceFrameId )
        {
            if( !Directory.Exists( _geoDataPath ) )
            {
                return null;
            }

            // referenceFrameId is a local copy of the argument, so any change the library makes
            // through ref is not seen by the caller.
            return transformer.GetReferenceName( ref referenceFrameId );
        }

        // Get nearest tectonic plates to a given position
        public IEnumerable<TectonicPlate> GetTectonicPlateNeighbours( in double latitude, in double longitude, in double height )
        {           
            // No folder check is made here. Each returned plate is mapped back, and ToList runs
            // the mapping now rather than on later enumeration.
            var tectonicPlates = transformer.GetTectonicPlateNeighbours( new TDDCoordinates( latitude, longitude, height ) );
            return (from tectonicPlate in tectonicPlates select TectonicPlateMap.Map.MapValueToKey( tectonicPlate )).ToList();
        }

        // Initialize the geoid file into the transformer with the given file
        public bool InitializeGeoidTransformer( string geoidGridFileFullPath )
        {
            // The library's result is returned directly, without a folder check.
            return transformer.SetGeoid( geoidGridFileFullPath );
        }

        // Checks if the geoid model that we have is mapped to WGS84
        public bool IsGeoidModelWGS84Based()
        {
            return transformer.IsGeoidModelWGS84Based();
        }

        // Given the geoid file extension, lets the transformation factory check
        // if it is a valid extension or not. An exception will be raised if it
        // is not
        public void ValidateGeoidFileExtension( string value )
        {
            // Any exception from the library reaches the caller unchanged.
            transformer.ValidateGeoidFileExtension( value );
        }

        // Checks if geoid file exists or not
        public void ValidateGeoidFileExists( string value )
        {
            transformer.ValidateGeoidFileExists( value );
        }

        // Gets the geoid model name if a model has been set before
        public string GetGeoidModelName()
        {
            // Forwards to the library, which is given no model name or check here.
            return transformer.GetGeoidModelName();
        }

        // Gets the ISO ID for a reference frame
        public int GetISOId( int systemId )
        {
            // No folder check is made; the library's value is returned as is.
            return transformer.GetISOID( systemId );
        }

        #region Transform methods

        // Main transformation method, transforms a coordinate from the source frame that
        // has been set in the constructor to the target frame that has been set too.
        // full description in the interface ITransformationFactory
        public TransformationResult Transform( int sourceFrameID, in double srcEpoch, in double srcL, in double srcG, in double srcH, long gpsTime )
        {
            // The result starts as a failure with NaN outputs and the caller's epoch, so a missing
            // folder still returns a fully filled failed result; targetEpochUsed of -1 marks that
            // no target epoch was found.
            var result = new TransformationResult
            {
                destL = double.NaN,
                destG = double.NaN,
                destH = double.NaN,
                geoidUndulation = double.NaN,
                sourceEpochUsed = srcEpoch,
                targetEpochUsed = -1,
                success = false
            };

            if( !Directory.Exists( _geoDataPath ) )
            {
                return result;
            }

            // Only the source frame is described here, with Epoch and SystemId and no epoch mode;
            // no target frame is passed.
            var ret = transformer.Transform( new TDDCoordinates( srcL, srcG, srcH ), new TDDTransformation.ReferenceFrameDefinition { Epoch = srcEpoch, SystemId = sourceFrameID }, gpsTime );

            // Coordinates and undulation are each copied only when their flag is set; otherwise
            // they stay NaN from the starting result.
            if( ret.HasTransformedCoordinates )
            {
                result.destL = ret.Coordinates.Latitude;
                result.destG = ret.Coordinates.Longitude;
                result.destH = ret.Coordinates.Height;
            }

            if( ret.HasGeoidUndulation )
            {
                result.geoidUndulation = ret.GeoidUndulation;
            }

            // Both epochs are taken from the library's result whatever the error, replacing the
            // starting values, so sourceEpochUsed is the library's value, not necessarily
            // srcEpoch.
            result.sourceEpochUsed = ret.SourceReferenceFrameEpoch;
            result.targetEpochUsed = ret.Epoch;
            // success depends only on the error code, not on the two flags above.
            result.success = ret.Error == TDDTransformation.TDDTransformationError.TDDTransformationErrorNone;
            return result;
        }

        /// <summary>
        /// These explicit interface implementations forward to the public methods, so interface
        /// callers and direct callers share one code path.
        /// </summary>
        TransformationResult ITransformationFactory.Transform(int sourceFrameID, in double srcEpoch, in double srcL, in double srcG, in double srcH, long gpsTime)
        {
            return Transform(sourceFrameID, srcEpoch, srcL, srcG, srcH, gpsTime);
        }

        IEnumerable<TectonicPlate> ITransformationFactory.GetTectonicPlateNeighbours( in double latitude, in double longitude, in double height )
        {
            return GetTectonicPlateNeighbours( latitude, longitude, height );
        }
        #endregion
    }
}
