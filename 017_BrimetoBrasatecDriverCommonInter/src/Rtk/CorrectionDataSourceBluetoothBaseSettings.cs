/*
 * Settings for a Bluetooth base station used as a correction data source. On top of the inherited
 * Bluetooth settings it adds the station's coordinates, name, code and station index. The
 * supported correction formats go unchanged to the base constructor.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceBluetoothBaseSettings : CorrectionDataSourceBluetoothSettings, ICorrectionDataSourceBluetoothBaseSettings
    {
        public virtual Coordinates Coordinates { get; set; }

        public virtual string Name { get; set; }

        public virtual string Code { get; set; }

        public virtual short StationIndex { get; set; }

        /// <summary>
        /// Constant for this class, so every instance reports BluetoothBase whatever its other
        /// properties hold.
        /// </summary>
        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.BluetoothBase; }
        }

        public CorrectionDataSourceBluetoothBaseSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) {}
    }
}
