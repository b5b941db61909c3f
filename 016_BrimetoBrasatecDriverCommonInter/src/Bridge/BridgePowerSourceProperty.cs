/*
 * Stores a power source type value as given and always reports PowerSource as its bridge property
 * type, so the tag never depends on the stored value.
 */
using Brimeto.Brasatec.Interfaces.Bridge;
using Brimeto.Brasatec.Interfaces.Power;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgePowerSourceProperty : IBridgePowerSourceProperty
    {
        private PowerSourceType m_PowerSource;
        public PowerSourceType Value
        {
            get { return m_PowerSource;}
            set { m_PowerSource = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.PowerSource; }
        }
    }
}
