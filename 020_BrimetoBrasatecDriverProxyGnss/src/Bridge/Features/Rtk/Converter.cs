using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    /// <summary>
    /// Mapping tables shared by the radio settings of correction data sources and link parameters.
    /// </summary>
    internal static class Converter
    {
        internal class ParityMap : MappingTable<ParityMap, Parity, INmeaSerialOutputSettingsProxy.ParityProxy>
        {
            protected override void Fill()
            {
                Add(Parity.Even, INmeaSerialOutputSettingsProxy.ParityProxy.Even);
                Add(Parity.None, INmeaSerialOutputSettingsProxy.ParityProxy.None);
                Add(Parity.Odd, INmeaSerialOutputSettingsProxy.ParityProxy.Odd);
            }
        }
    }
}
