using System;
using System.Collections.Generic;

namespace Brimeto.Licensing.Internal
{
    /// <summary>
    /// Represents a product license.
    /// </summary>
    internal class ProductLicense
    {
        /// <summary>
        /// Defines the license type for this application.
        /// </summary>
        public enum LicenseType
        {
            /// <summary>
            /// Fully featured license.
            /// </summary>
            Full,
            /// <summary>
            /// License limited with expiration date.
            /// </summary>
            Timed,
            /// <summary>
            /// Demo license.
            /// </summary>
            Demo,
            /// <summary>
            /// No license type given.
            /// </summary>
            None
        }

        /// <summary>
        /// Construction.
        /// </summary>
        public ProductLicense(string appId, LicenseType type, DateTime activation, DateTime expiration, string applicationdata)
        {
            // assign
            this.ApplicationId = appId;
            this.Type = type;
            this.Activation = activation;
            this.Expiration = expiration;
            this.ApplicationData = applicationdata;
        }

        /// <summary>
        /// Gets the application id this license file is valid for.
        /// </summary>
        public string ApplicationId { get; private set; }

        /// <summary>
        /// Gets the license type.
        /// </summary>
        public LicenseType Type { get; private set; }

        /// <summary>
        /// Gets the activation date of this application license.
        /// </summary>
        public DateTime Activation { get; private set; }

        /// <summary>
        /// Gets the expiration date of this application license.
        /// </summary>
        public DateTime Expiration { get; private set; }

        /// <summary>
        /// Gets custom application specific data that may be taken from the license file.
        /// </summary>
        public string ApplicationData { get; private set; }

        /// <summary>
        /// Returns a IList of sensor driver licence strings.
        /// </summary>
        public IList<string> GetSensorDrivers()
        {
            // Each entry is trimmed and mapped to its current model name.
            return this.GetTaggedList("SensorDriver");
        }

        public IList<string> GetSensorTypes()
        {
            return this.GetTaggedList("SensorType");
        }

        public IList<string> GetSensorFeatures()
        {
            return this.GetTaggedList("Features");
        }

        /// <summary>
        /// Map system names in license file to current sensor model names.
        /// </summary>
        /// <param name="nameInLicenseFile">A license name as it was generated and stored in a license file.</param>
        /// <returns>The current name of the instrument.</returns>
        private string MapToCurrentLicenseName(string nameInLicenseFile)
        {
            // Several stored names may map to one current name, e.g. "SP80" and "BrimetoSP80"
            // both give "SpectraPrecisionGNSS"; matching is case sensitive.
            switch (nameInLicenseFile)
            {
                case "SP80":
                case "BrimetoSP80":
                    return "SpectraPrecisionGNSS";
                case "FOCUS30":
                    return "SpectraPrecisionFOCUS30";
            }

            return nameInLicenseFile;
        }

        private IList<string> GetTaggedList(string tag)
        {
            string substring = this.GetTaggedSubstring(tag);
            if (string.IsNullOrEmpty(substring))
            {
                // No tag gives an empty list.
                return new List<string>();
            }
            IList<string> list = new List<string>();

            // "a, b" yields "a" and "b"; an empty item between commas stays an empty string.
            string[] items = substring.Split(',');

            foreach (var item in items)
            {
                list.Add(this.MapToCurrentLicenseName(item.Trim()));
            }
            
            return list;
        }

        private string GetTaggedSubstring(string tag)
        {
            // Tags are matched with a leading bar and trailing colon, e.g. "|SensorDriver:", so a
            // tag at the very start without a bar is not found.
            tag = "|" + tag + ":";
            int posTag = this.ApplicationData.IndexOf(tag);
            if (posTag == -1)
            {
                return string.Empty;
            }
            // The section ends at the next bar or at the end of the data. For
            // "|SensorDriver:X,Y|Features:Z" this yields "X,Y".
            int posNextTag = this.ApplicationData.IndexOf('|', posTag + 1);
            if (posNextTag == -1)
            {
                posNextTag = this.ApplicationData.Length;
            }
            string res = this.ApplicationData.Substring(posTag + tag.Length, posNextTag - posTag - tag.Length);
            if(string.IsNullOrEmpty(res))
            {
                // A present but empty tag becomes "nolicense", giving a one-item list, so it is
                // not treated as the empty list that may grant access.
                res = "nolicense";
            }
            return res;
        }
    }
}
