using System;
using Brimeto.Licensing.V1;
using Brimeto.LicensingProxy.Wrapper;

namespace DeviceIdentity
{
    /// <summary>
    /// On-line V1 licensing through the native licensing library, which asks the licence server for a signed licence
    /// for a serial number or registers a product key.
    /// </summary>
    internal static class BrimetoLicensingHelper
    {
        public static string DownloadLicense(string serialNumber)
        {
            return Run(() => BrimetoLicensingPINVOKE.BrimetoLicensingHelper_downloadLicense(serialNumber));
        }

        public static bool AddProductLicense(string productLicenseKey, string licensee, string email, string reference)
        {
            return Run(() => BrimetoLicensingPINVOKE.BrimetoLicensingHelper_addProductLicense(productLicenseKey, licensee, email, reference));
        }

        // A refusal of the server arrives as a pending native exception and is passed on with its message.
        private static T Run<T>(Func<T> call)
        {
            T ret = call();
            if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending)
                throw new OnlineLicensingException(Status.ELicensefileNotfound, BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve().Message);
            return ret;
        }
    }
}
