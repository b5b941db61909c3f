/*
 * IP connection parameter that sets the port and host after the parameterless base constructor has
 * run, and reports the SetToPm1 type.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterSETTOPM1Settings : ConnectionParameterIPSettings
    {
        public ConnectionParameterSETTOPM1Settings(int port, string host)
        {
            Port = port;
            // The host is stored as given, with no check on its value.
            Host = host;
        }
        
        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.SetToPm1; }
        }
    }
}
