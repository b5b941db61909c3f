using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features
{
    /// <summary>
    /// Maps each public position rate to the driver's rate code.
    /// </summary>
    class PositionRateMap : MappingTable<PositionRateMap, PositionRate, PositionRateProxy>
    {
        protected override void Fill()
        {
            Add(PositionRate.Hz01, PositionRateProxy.PR_Hz01);
            Add(PositionRate.Hz05, PositionRateProxy.PR_Hz05);
            Add(PositionRate.Hz10, PositionRateProxy.PR_Hz10);
        }
    }
}
