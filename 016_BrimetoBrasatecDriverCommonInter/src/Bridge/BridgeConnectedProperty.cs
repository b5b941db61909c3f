/*
 * Holds a settable connected flag, which is false until set, and always reports Connection as its
 * bridge property type.
 */
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgeConnectedProperty : IBridgeConnectedProperty
    {
        private bool m_Connected;
        public bool Value
        {
            get { return m_Connected;}
            set { m_Connected = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.Connection; }
        }
    }
}
