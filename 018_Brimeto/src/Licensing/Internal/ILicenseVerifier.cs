/*
 * Two steps: load the XML licence, then match its serial against the device.
 */
using System.Xml;

namespace Brimeto.Licensing.Internal
{
    internal interface ILicenseVerifier
    {
        XmlDocument LoadAndVerifyLicense();

        void CheckSerialNumberMatches(XmlDocument license);
    }
}
