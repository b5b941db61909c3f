using System;

namespace Brimeto.Licensing.V2
{
    /// <summary>
    /// Licensing Error Container
    /// </summary>
    public class LicenseException : Exception
    {
        /// <summary>
        /// Create a LicenseException
        /// </summary>
        /// <param name="licenseError"></param>
        public LicenseException(LicenseError licenseError) : base(licenseError.Message)
        {
            // Base constructor reads licenseError.Message before this line, so a null argument
            // throws NullReferenceException here. The exception text and the stored error always
            // agree.
            LicenseError = licenseError;
        }

        /// <summary>
        /// Licensing Error
        /// </summary>
        public LicenseError LicenseError { get; private set; }
    }
}
