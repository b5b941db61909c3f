/*
 * Settings for an external correction provider, with Type fixed to
 * ExternalCorrectionProviderViaUsb. The constructor is protected, so only code in this class or a
 * derived class can create instances, passing the supported formats up.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceExternalCorrectionDataSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceExternalCorrectionDataSettings
    {
        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.ExternalCorrectionProviderViaUsb; }
        }

        protected CorrectionDataSourceExternalCorrectionDataSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) { }
    }
}
