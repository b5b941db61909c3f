/*
 * Stores a connection type value with a plain getter and setter, holding the enum's default until
 * set; its bridge property type is always ConnectionType, whatever value is stored.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgeConnectionTypeProperty : IBridgeConnectionTypeProperty
    {
        private ConnectionType m_ConnectionType;
        public ConnectionType Value
        {
            get { return m_ConnectionType; }
            set { m_ConnectionType = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.ConnectionType; }
        }
    }
}
