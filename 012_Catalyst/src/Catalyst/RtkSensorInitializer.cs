/*
 * Supplies RTK initialization for a CatalystSensor by forwarding the base class's Reset to the
 * sensor passed in at construction.
 */
using Android.Content;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization;

namespace Catalyst
{
    internal class RtkSensorInitializer : BrasatecRtkInitializationBase
    {
        readonly CatalystSensor sensor;

        public RtkSensorInitializer(CatalystSensor sensor)
        {
            this.sensor = sensor;
        }

        public override void Reset()
        {
            // Each Reset calls EnsureConnected on the sensor before it asks the sensor to reset
            // RTK initialization.
            this.sensor.EnsureConnected();
            this.sensor.ResetRtkInitialization();
        }

    }
}
