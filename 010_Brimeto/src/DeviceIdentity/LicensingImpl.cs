using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Linq;
using Brimeto.Licensing.V1;

namespace DeviceIdentity
{
    class LicensingImpl : ILicensing
    {
        private const string TAG = "LicensingImplementation";

        // The license file path using getExternalFilesDir
        private readonly string mLicenseFile;
        // The serial number that will be auto provisioned from the TIM
        private readonly string mSerialNumber;

        //! Used to find the xml signature
        private const string signatureTagBegin = "<signature>";

        //! Used to find the xml signature
        private const string signatureTagEnd = "</signature>";

        // The default license used for unlock and execution control
        public LicenseInfo DefaultLicense => GetLicense(mLicenseFile);
        // The TIM serial number
        public SerialInfo SerialNumber => new SerialInfo(mSerialNumber, Status.SOk);

        public LicensingImpl(string baseFile, string serialNumber)
        {
            // If the baseFile parameter is null or blank then use the default external path
            if (string.IsNullOrEmpty(baseFile))
            {
                mLicenseFile = global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Android/data/com.brimeto.geospatial.licensing/license.xml";
            }
            else
            {
                // Set the licence file path to where the Brimeto apps are installed
                mLicenseFile = baseFile.TrimEnd('/', '\\') + "/com.brimeto.geospatial.licensing/license.xml";
            }

            if (string.IsNullOrEmpty(serialNumber))
            {
                // Find server device identifier to use for licensing
                mSerialNumber = DeviceSerial.GetSerialNumber();
            }
            else
            {
                // Use the provided serial number
                mSerialNumber = serialNumber;
            }
        }

        public bool AddProductLicense(string productLicenseKey, string licensee, string email, string reference)
        {
            return BrimetoLicensingHelper.AddProductLicense(productLicenseKey, licensee, email, reference);
        }

        public bool DownloadLicense()
        {
            try
            {
                // Generate on-line licence
                string licenseString = BrimetoLicensingHelper.DownloadLicense(mSerialNumber);

                // Save license
                var path = Path.GetDirectoryName(mLicenseFile);
                Directory.CreateDirectory(path);
                using (var fs = new FileStream(mLicenseFile, FileMode.Create, FileAccess.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(licenseString);
                    fs.Write(bytes, 0, bytes.Length);
                }
                return true;
            }
            catch (OnlineLicensingException)
            {
                // Preserve the Status if one of our exceptions was thrown
                throw;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public bool DownloadLicense(string url, string path)
        {
            try
            {
                // Generate on-line licence
                string licenseString = BrimetoLicensingHelper.DownloadLicense(url);

                // Save license
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(licenseString);
                    fs.Write(bytes, 0, bytes.Length);
                }
                return true;
            }
            catch (OnlineLicensingException)
            {
                // Preserve the Status if one of our exceptions was thrown
                throw;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public LicenseInfo GetLicense(string path)
        {
            // Read the license data
            LicenseInfo license;
            try
            {
                if (!new FileInfo(path).Exists)
                {
                    license = new LicenseInfo(null, Status.ELicensefileNotfound);
                }
                else
                {
                    var memStream = new MemoryStream();
                    using (var inStream = File.OpenRead(path))
                    {
                        inStream.CopyTo(memStream);
                    }

                    license = LoadLicenseFromBuffer(memStream.ToArray(), mSerialNumber);
                }
            }
            catch (Exception e)
            {
                global::Android.Util.Log.Debug(TAG, "Error reading the file '" + path + "': " + e.Message);
                license = new LicenseInfo(null, Status.ELicensefileInvalid);
            }

            return license;
        }

        public void ImportLicense(string licenseData)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes unwanted characters that are added when XML is serialized on certain platforms.
        /// This is not part of the signature as it is a wrapping by Android around the XML to sign.
        /// </summary>
        /// <param name="data">The license data.</param>
        /// <returns>The <paramref name="data"/> without the unwanted characters.</returns>
        internal static string RemoveUnwantedCharacters(string data)
        {
            char[] data_chars = data.ToCharArray();
            return new string(data_chars.Where(c => c != '\r' && c != '\n').ToArray());
        }

        /// <summary>
        /// Decodes the licensing public key blob used for validation.
        /// </summary>
        /// <returns>The public key blob.</returns>
        private static byte[] GetPublicKeyBlob()
        {
            byte[] blob = new byte[EncodedPublicKey.Length + 1];
            blob[0] = 6;
            for (int index = 1; index < EncodedPublicKey.Length + 1; index++)
            {
                blob[index] = (byte)(blob[index - 1] + EncodedPublicKey[index - 1]);
            }
            return blob;
        }

        internal static LicenseInfo LoadLicenseFromBuffer(byte[] licenseData, string serialNumber)
        {
            try
            {
                string stringLicense = Encoding.UTF8.GetString(licenseData, 0, licenseData.Length);
                XDocument doc = XDocument.Parse(stringLicense);

                // Read license and serial number within license
                var signatures = doc.Root.Descendants("signature");
                if (signatures.Count() != 1)
                {
                    return new LicenseInfo("", Status.ELicensefileInvalid);
                }
                var elements = doc.Root.Descendants("serialnumber");
                if (elements.Count() != 1)
                {
                    return new LicenseInfo("", Status.ELicensefileInvalid);
                }

                // Check for correct serial number
                if (!elements.First().Value.Equals(serialNumber, StringComparison.InvariantCultureIgnoreCase))
                {
                    return new LicenseInfo("", Status.ELicensefileInvalidserialnumber);
                }

                // Read license within licence string
                stringLicense = RemoveUnwantedCharacters(stringLicense);

                // Remove XML header
                stringLicense = stringLicense.Substring(stringLicense.IndexOf("?>") + 2);

                // Verify license
                string xmlString = stringLicense.Substring(0, stringLicense.IndexOf(signatureTagBegin, StringComparison.OrdinalIgnoreCase)) +
                                   stringLicense.Substring(stringLicense.IndexOf(signatureTagEnd, StringComparison.OrdinalIgnoreCase) + signatureTagEnd.Length);

                byte[] array = new byte[licenseData.Length];

                const int ByteOrderMarkUtf8Length = 3;
                int newLength = Encoding.UTF8.GetBytes(xmlString, 0, xmlString.Length, array, ByteOrderMarkUtf8Length);
                // Add the byte order mark
                array[0] = 0xEF;
                array[1] = 0xBB;
                array[2] = 0xBF;
                newLength += ByteOrderMarkUtf8Length;
                byte[] result = new System.Security.Cryptography.SHA1CryptoServiceProvider().ComputeHash(array, 0, newLength);
                RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider();
                // Import the licensing public key
                rsaCsp.ImportCspBlob(GetPublicKeyBlob());
                if (!rsaCsp.VerifyHash(result, CryptoConfig.MapNameToOID("SHA1"), Convert.FromBase64String(signatures.First().Value)))
                {
                    return new LicenseInfo("", Status.ELicensefileInvalidsignature);
                }

                return new LicenseInfo(xmlString, Status.SOk);
            }
            catch (Exception)
            {
                return new LicenseInfo("", Status.ELicensefileInvalid);
            }
        }

        // The licensing certificate used for validation
        private static byte[] EncodedPublicKey = { /* PUBLIC_KEY_PLACEHOLDER */ };
    }
}
