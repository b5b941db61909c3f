/*
 * Registers an Android GNSS driver, described by DriverMetadata, that builds one coordinate
 * transformation factory on first use. The factory reads its data from a folder that defaults to
 * GeoData under the app's external files directory. When the licence implements
 * IApplicationLicenseV2 and its geoid sync returns a non-blank path for the coordinate-system
 * list, the folder holding that file is used instead. Both XML databases are then looked up in the
 * chosen folder.
 */
using Android.App;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverProxy.Gnss.Android.Bridge;
using Brimeto.Brasatec.Interfaces;
using System.IO;

namespace Brimeto.Brasatec.Driver.CarpoBased.Driver.RSeries.Android
{
    [SensorDriver( typeof( DriverMetadata ) )]
    public class RSeriesDriver : ProxyGnssDriver
    {
        /// <summary>
        /// Loads the RSeries driver library through the native driver manager, behind the
        /// application licence.
        /// </summary>
        private RSeriesDriver(IApplicationLicense license)
            : base(license, "BrimetoBrasatecGnss", new string[0])
        {
        }

        private ITransformationFactory _transformationFactory;
        public override ITransformationFactory TransformationFactory
        {
            get
            {
                // The factory is built on the first read and the same instance is returned
                // afterwards, so the folder is chosen only once per driver.
                if( _transformationFactory == null )
                {
                    string geoDataPath = Path.Combine( Application.Context.GetExternalFilesDir( null ).AbsolutePath, "GeoData" );

                    if( License is IApplicationLicenseV2 lic )
                    {
                        string geoidFile = lic.SyncGeoidFile( "CoordSystemFiles.lst" );
                        if ( !string.IsNullOrWhiteSpace( geoidFile ) )
                        {
                            // Only the directory part is kept, so both databases below must sit
                            // beside the synced file.
                            geoDataPath = Path.GetDirectoryName( geoidFile );
                        }
                    }

                    string databaseFilePath = Path.Combine( geoDataPath, "CoordSystemDatabase.xml" );
                    string tddFilePath = Path.Combine( geoDataPath, "TimeDependentTransformationDatabase.xml" );

                    _transformationFactory = new TransformationFactory.TransformationFactory( geoDataPath, databaseFilePath, tddFilePath );
                }

                return _transformationFactory;
            }
        }
    }
}
