/*
 * Stores a battery state as the bridge's power state; the reported bridge property type is always
 * PowerState, whatever the setter received.
 */
using Brimeto.Brasatec.Interfaces.Bridge;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgePowerStateProperty : IBridgePowerStateProperty
    {
        private BatteryState m_PowerState;
        public BatteryState Value
        {
            get { return m_PowerState;}
            set { m_PowerState = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.PowerState; }
        }
    }
}
