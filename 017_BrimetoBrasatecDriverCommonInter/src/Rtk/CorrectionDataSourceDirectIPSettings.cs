/*
 * Settings for a correction provider reached directly over TCP. Everything except Type comes from
 * the base class, and Type is fixed to ExternalCorrectionProviderViaTcp; the supported formats are
 * forwarded unchanged.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceDirectIPSettings : CorrectionDataSourceAdvancedTCP, ICorrectionDataSourceDirectIPSettings
    {
        public CorrectionDataSourceDirectIPSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) {}

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.ExternalCorrectionProviderViaTcp; }
        }
    }
}
