/*
 * Adapts the internal AppLicense to IApplicationLicense and forwards the application id, the host
 * serial number and the sensor-driver check to it.
 */
using System;
using Brimeto.Licensing.Internal;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Licensing;
using Brimeto.Brasatec.DriverManagement;

namespace Brimeto.Brasatec
{
    internal class ApplicationLicense : IApplicationLicense
    {
        private AppLicense _license;

        public ApplicationLicense(LicenseFile licenseFile, string applicationId, string hostSerialNumber)
        {
            try
            {
                _license = new AppLicense(licenseFile, applicationId, hostSerialNumber);
            }
            catch (LicenseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // AppLicense reports a missing product entry or an expired license as plain
                // exceptions, and LicenseFile throws on a non-GUID id. Those are rewrapped here,
                // keeping only the message, so callers deal with one LicenseException type.
                // Exceptions that are already LicenseExceptions pass through unchanged.
                throw new LicenseException(ex.Message);
            }

        }

        public string ApplicationId
        {
            get { return _license.ApplicationId; }
        }

        public string HostSerialNumber
        {
            get { return _license.HostSerialNumber; }
        }

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            return _license.IsSensorDriverAllowed(sensorModel);
        }
    }
}
