/*
 * Abstract Bluetooth correction-source layer that adds no members; its protected constructor only
 * passes the supported correction formats up to its base.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public abstract class CorrectionDataSourceBluetoothSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceBluetoothSettings
    {
        protected CorrectionDataSourceBluetoothSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats) : base(correctionDataFormats) {}
    }
}
