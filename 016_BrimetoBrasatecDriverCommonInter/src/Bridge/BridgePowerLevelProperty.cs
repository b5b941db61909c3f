/*
 * Stores an integer power level with no range check on set, and always reports PowerLevel as its
 * bridge property type.
 */
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgePowerLevelProperty : IBridgePowerLevelProperty
    {
        private int m_PowerLevel;
        public int Value
        {
            get { return m_PowerLevel;}
            set { m_PowerLevel = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.PowerLevel; }
        }
    }
}
