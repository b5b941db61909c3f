/*
 * Pairs each interface-level motion sensor state with the matching wrapper proxy value; Fill
 * registers four pairs through Add, one per state.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss;
using Proxy = Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.MotionSensorStateProxy;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features
{
    class MotionSensorStateMap : MappingTable<MotionSensorStateMap, MotionSensorState, Proxy>
    {
        protected override void Fill()
        {
           // The interface's Error maps to MSS_SensorError, the only pair whose names differ by
           // more than the MSS_ prefix.
           Add(MotionSensorState.Error, Proxy.MSS_SensorError);
           Add(MotionSensorState.CalibrationExpired, Proxy.MSS_CalibrationExpired);
           Add(MotionSensorState.NeedsCalibration, Proxy.MSS_NeedsCalibration);
           Add(MotionSensorState.Ok, Proxy.MSS_Ok);
        }
    }
}
