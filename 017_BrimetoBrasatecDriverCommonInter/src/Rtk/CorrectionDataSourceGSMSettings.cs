/*
 * Describes a GSM correction data source: it passes the supported correction formats to its base
 * class, always reports its type as GSM, and stores a hang-up command string.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceGSMSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMSettings
    {
        private string hangUpCommand;

        public CorrectionDataSourceGSMSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base (supportedCorrectionDataFormats)
        {

        }

        public override CorrectionDataSourceType Type { get { return CorrectionDataSourceType.GSM; } }

        /// <summary>
        /// Stays null until set, and the setter accepts any value without checks.
        /// </summary>
        public string HangUpCommand { get => hangUpCommand; set => hangUpCommand = value; }
    }
}
