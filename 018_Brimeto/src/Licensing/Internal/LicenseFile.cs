/*
 * Loads a signed license XML through an ILicenseVerifier and pulls one application's product entry
 * out of it. The constructor loads and verifies the document, then checks the serial number, so
 * every instance holds a document that passed both steps. ExtractProductLicense scans the root's
 * product children and builds a ProductLicense from the first one whose guid matches.
 */
using System;
using System.Xml;
using System.Globalization;

namespace Brimeto.Licensing.Internal
{
    /// <summary>
    /// Reads license from file.
    /// </summary>
    internal class LicenseFile
    {
        private XmlDocument _signedLicense;

        /// <summary>
        /// Reads a license file and verifies signature and serial number.
        /// </summary>
        /// <exception cref="Exception">Invalid license file, signature mismatch or serial number mismatch.</exception>
        internal LicenseFile(ILicenseVerifier licenseVerifier)
        {
            this._signedLicense = licenseVerifier.LoadAndVerifyLicense();
            // Runs on the loaded document, so loading and signature verification come first.
            licenseVerifier.CheckSerialNumberMatches(_signedLicense);
        }

        /// <summary>
        /// Extract the product licence for the given application.
        /// </summary>
        internal ProductLicense ExtractProductLicense(string appId)
        {
            // Comparing as Guid ignores case and formatting differences between the id and the
            // file. An id or guid text that is not a GUID throws FormatException.
            Guid appGuid = new Guid(appId);
            XmlNodeList productNodes = _signedLicense.DocumentElement.SelectNodes("product");
            foreach (XmlElement productNode in productNodes)
            {
                // check if appId matches
                XmlElement guidNode = productNode.SelectSingleNode("guid") as XmlElement;
                if (guidNode != null && (appGuid == new Guid(guidNode.InnerText)))
                {
                    // get type
                    ProductLicense.LicenseType type = ProductLicense.LicenseType.None;
                    XmlElement typeNode = productNode.SelectSingleNode("type") as XmlElement;
                    if (typeNode != null)
                    {
                        // Matched case-insensitively: timed and full map directly, any other text
                        // becomes Demo, and a missing type node leaves None.
                        switch (typeNode.InnerText.ToLower())
                        {
                            case "timed":
                                type = ProductLicense.LicenseType.Timed;
                                break;
                            case "full":
                                type = ProductLicense.LicenseType.Full;
                                break;
                            default:
                                type = ProductLicense.LicenseType.Demo;
                                break;
                        }
                    }
                    // get activation date
                    DateTime activation = DateTime.MinValue;
                    XmlElement activationNode = productNode.SelectSingleNode("activation") as XmlElement;
                    // Absent dates default to MinValue for activation and MaxValue for expiration,
                    // so a product without an expiration never fails the expiry check in
                    // AppLicense. Unparseable text throws from DateTime.Parse.
                    if (activationNode != null)
                    {
                        activation = DateTime.Parse(activationNode.InnerText, CultureInfo.InvariantCulture);
                    }
                    // get expiration date
                    DateTime expiration = DateTime.MaxValue;
                    XmlElement expirationNode = productNode.SelectSingleNode("expiration") as XmlElement;
                    if (expirationNode != null)
                    {
                        expiration = DateTime.Parse(expirationNode.InnerText, CultureInfo.InvariantCulture);
                    }
                    // get custom app data
                    string appdata = string.Empty;
                    XmlElement appdataNode = productNode.SelectSingleNode("applicationdata") as XmlElement;
                    if (appdataNode != null)
                    {
                        // Raw text holding pipe-tagged lists such as |SensorDriver:...|, which
                        // ProductLicense reads later; an absent node gives an empty string.
                        appdata = appdataNode.InnerText;
                    }
                    // found app license -> return it
                    return new ProductLicense(appId, type, activation, expiration, appdata);
                }
            }
            // not found
            return null;
        }
    }
}
