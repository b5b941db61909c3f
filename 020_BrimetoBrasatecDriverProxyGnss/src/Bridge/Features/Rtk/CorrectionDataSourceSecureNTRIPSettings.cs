/*
 * Reuses CorrectionDataSourceNTRIPSettings as it stands, passing the sensor and proxy to its
 * constructor, and differs only by reporting RTKSecureNTRIP as its Type.
 */
using System;

using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal  class CorrectionDataSourceSecureNTRIPSettings : CorrectionDataSourceNTRIPSettings
    {
        public CorrectionDataSourceSecureNTRIPSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject)
            : base(proxySensor, proxyObject)
        {
        }

        public override CorrectionDataSourceType Type => CorrectionDataSourceType.RTKSecureNTRIP;
    }
}
