/*
 * Stores a version as a plain string, null until set and not parsed or checked, and always reports
 * Version as its bridge property type.
 */
using System;
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    public class BridgeVersionProperty : IBridgeVersionProperty
    {
        private string m_Version;
        public string Value
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        public BridgePropertyType BridgePropertyType
        {
            get { return BridgePropertyType.Version; }
        }
    }
}
