/*
 * Stores a firmware string, null until set and passed through unchecked, and always reports
 * Firmware as its bridge property type.
 */
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgeFirmwareProperty : IBridgeFirmwareProperty
    {
        private string m_Firmware;
        public string Value
        {
            get { return m_Firmware; }
            set { m_Firmware = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.Firmware; }
        }
    }
}
