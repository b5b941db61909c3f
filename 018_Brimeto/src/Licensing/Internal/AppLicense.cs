/*
 * Checks one application's product license taken from a verified LicenseFile. The constructor
 * throws when the id has no product entry or the expiration is already past. IsSensorDriverAllowed
 * then answers for each sensor model. The developer id skips every driver check and models that
 * need no check pass; any other model must appear in the SensorDriver list of the application
 * data.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverManagement;

namespace Brimeto.Licensing.Internal
{
    internal class AppLicense 
    {
        private readonly LicenseFile _LicenseFile;
        private readonly ProductLicense _ProductLicense;

        private readonly bool _developer;
        private static string _developerId = "DEVELOPER_APPLICATION_ID";

        /// <summary>
        /// Construction.
        /// </summary>
        /// <exception cref="Exception">The application id is not in the license file or the license is expired.</exception>
        public AppLicense(LicenseFile licenseFile, string applicationId, string hostSerialNumber)
        {
            _LicenseFile = licenseFile;
            HostSerialNumber = hostSerialNumber;

            // check if the product license for the application is included.
            _ProductLicense = _LicenseFile.ExtractProductLicense(applicationId);
            if (_ProductLicense == null)
                throw new Exception("Invalid application id for given license file.");

            // check expiration
            if (_ProductLicense.Expiration < DateTime.UtcNow)
            {
                throw new Exception("The license is expired.");
            }

            // Matched exactly and case-sensitively against the fixed developer id.
            _developer = (applicationId == _developerId);
        }

        public string ApplicationId
        {
            get { return _ProductLicense.ApplicationId; }
        }

        public string HostSerialNumber { get; private set; }

        /// <summary>
        /// Throws ArgumentNullException for a null or empty model before any other check, even for
        /// the developer id.
        /// </summary>
        public bool IsSensorDriverAllowed(String sensorModel)
        {
            if (String.IsNullOrEmpty(sensorModel))
                throw new ArgumentNullException("sensorModel", "The sensor model must not be null or empty.");

            if (this._developer)
                return true;
            if (!LicenseDirector.NeedsLicenseCheck(this.ApplicationId, sensorModel))
                return true;

            var licenseSensorTypes = _ProductLicense.GetSensorDrivers();
            // An absent SensorDriver tag gives an empty list. A present but empty tag yields the
            // single entry nolicense, so that case never counts as empty here.
            if (licenseSensorTypes.Count == 0 && LicenseDirector.IsNoLicenseRequired(this.ApplicationId))
                return true;

            // Matches case-insensitively after stored names are mapped. For example, data
            // |SensorDriver:SP80, R10| gives SpectraPrecisionGNSS and R10, so spectraprecisiongnss
            // is allowed.
            return licenseSensorTypes.Contains(sensorModel, new OrdinalIgnoreCaseComparer());
        }

        public bool IsSensorTypeAllowed(string sensorType)
        {
            return true;
        }

        public bool IsSensorFeatureAllowed(string sensorFeature)
        {
            return true;
        }

        /// <summary>
        /// IEqualityComparer class used internally to compare lists of sensor types/models and features.
        /// </summary>
        private class OrdinalIgnoreCaseComparer : IEqualityComparer<string>
        {
            public bool Equals(string x, string y)
            {
                return x.Equals(y, StringComparison.OrdinalIgnoreCase);
            }

            public int GetHashCode(string obj)
            {
                return obj.GetHashCode();
            }
        }
    }
}
