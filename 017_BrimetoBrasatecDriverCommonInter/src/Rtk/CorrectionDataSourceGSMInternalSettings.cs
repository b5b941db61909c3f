/*
 * Settings for the internal GSM correction source. It adds no fields to the shared dial-in
 * settings and only fixes Type to GSMInternal, passing the supported formats to its base.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceGSMInternalSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMInternalSettings
    {
        public CorrectionDataSourceGSMInternalSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) {}

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSMInternal; }
        }
    }
}
