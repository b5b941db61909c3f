/*
 * Supplies an Android sensor driver that loads two native libraries at construction, creates its
 * driver information and sensor on request, and lazily builds one transformation factory from
 * geodetic database files. The factory's data directory comes from the license when it implements
 * IApplicationLicenseV2 and returns a synced list file path; otherwise the app's external GeoData
 * folder is used.
 */
using Catalyst;
using Android.App;
using System;
using System.IO;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverCommon.Core.Android;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android
{
	[SensorDriverAttribute(typeof(DriverInformation))]
	public class CatalystDriver : DriverBase, ITransformationFactoryContainer
	{
        /// <summary>
        /// cTor
        /// </summary>
        CatalystDriver(IApplicationLicense license) : base(license)
        {
            // Loaded in the constructor, so both native libraries are in place before this
            // instance creates a sensor or factory.
            Brimeto.Brasatec.DriverCommon.Core.Android.NativeDependencyLoader.Instance.LoadLib("CsdManagement");
            Brimeto.Brasatec.DriverCommon.Core.Android.NativeDependencyLoader.Instance.LoadLib("GeodeticX");
        }

		protected override IDriverInformation CreateDriverInformation()
		{
			return new DriverInformation();
		}

		protected override ISensor CreateSensorInternal()
		{
			return new CatalystSensor(this);
		}

		ITransformationFactory transformationFactory;

		public ITransformationFactory TransformationFactory
		{
			get
			{
				if (transformationFactory == null)
				{
                    var geoidDir = System.IO.Path.Combine(Application.Context.GetExternalFilesDir(null).AbsolutePath, "GeoData");
                    var extendsLicense = License as IApplicationLicenseV2;
                    string coordSystemsDirPath = extendsLicense?.SyncGeoidFile("CoordSystemFiles.lst");
                    string geoDir;
                    // Example: a synced path /x/geo/CoordSystemFiles.lst yields /x/geo; a null,
                    // empty or blank result, including from a license that is not V2, falls back
                    // to GeoData.
                    if (!String.IsNullOrWhiteSpace(coordSystemsDirPath)) geoDir = System.IO.Path.GetDirectoryName(coordSystemsDirPath); else geoDir = geoidDir;

                    var coordinateSystemDatabasePath = System.IO.Path.Combine(geoDir, "CoordSystemDatabase.xml");
                    var timeDependentTransformationDatabasePath = System.IO.Path.Combine(geoDir, "TimeDependentTransformationDatabase.xml");
                    // Both XML database paths sit in the chosen directory, which is also passed as
                    // the first argument.
                    transformationFactory = new TransformationFactory.TransformationFactory(geoDir, coordinateSystemDatabasePath, timeDependentTransformationDatabasePath);
                }
				return transformationFactory;
			}
		}
	}
}
