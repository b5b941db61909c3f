/*
 * Stores a serial number string, null until set and not validated, and always reports SerialNumber
 * as its bridge property type.
 */
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgeSerialNumberProperty : IBridgeSerialNumberProperty
    {
        private string m_SerialNumber;
        public string Value
        {
            get { return m_SerialNumber;}
            set { m_SerialNumber = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.SerialNumber; }
        }
    }
}
