/*
 * Settings for the external GSM correction source. On top of the shared dial-in settings it adds a
 * hang-up command string and fixes Type to GSMExternal.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceGSMExternalSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMExternalSettings
    {
        public CorrectionDataSourceGSMExternalSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) { }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSMExternal; }
        }

        public virtual string HangUpCommand { get; set; }
    }
}
