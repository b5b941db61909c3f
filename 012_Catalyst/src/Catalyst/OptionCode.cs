using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;

namespace Catalyst
{
    /// <summary>
    /// Option codes of the Catalyst receiver: its options come with the licence, and the service
    /// has no request that installs one.
    /// </summary>
    internal class OptionCode : BrasatecOptionCodeBase
    {
        private readonly CatalystSensor sensor;

        internal OptionCode(CatalystSensor sensor)
        {
            this.sensor = sensor;
        }

        public override void InstallOptionCode(string code)
        {
            sensor.EnsureConnected();
            throw new OperationNotSupportedException("Option codes are not supported by the Catalyst receiver.");
        }
    }
}
