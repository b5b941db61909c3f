/*
 * Settings for a radio base station used as a correction source, built on the radio settings
 * class. It adds coordinates, name, code and station index, and fixes Type to RadioBase. These
 * members match the Bluetooth base settings but are declared separately.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceRadioBaseSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioBaseSettings
    {
        public virtual Coordinates Coordinates { get; set; }

        public virtual string Name { get; set; }

        public virtual string Code { get; set; }

        public virtual short StationIndex { get; set; }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RadioBase; }
        }

        public CorrectionDataSourceRadioBaseSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats) : base(correctionDataFormats) {}
    }
}
