using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Hands the application licence to the native driver, which asks it whether the driver may
    /// run.
    /// </summary>
    public class ApplicationLicenseProxy : IApplicationLicenseProxy
    {
        private readonly IApplicationLicense _license;

        public ApplicationLicenseProxy(IApplicationLicense license)
        {
            _license = license;
        }

        public override bool isSensorDriverAllowed(string sensorModel)
        {
            return _license.IsSensorDriverAllowed(sensorModel);
        }
    }

    /// <summary>
    /// The licence proxy for licences of the second licensing system.
    /// </summary>
    public class ApplicationLicenseV2Proxy : ApplicationLicenseProxy
    {
        public ApplicationLicenseV2Proxy(IApplicationLicenseV2 license) : base(license)
        {
        }
    }
}
