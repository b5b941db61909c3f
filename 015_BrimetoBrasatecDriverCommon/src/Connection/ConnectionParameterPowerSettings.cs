/*
 * Holds one power option for a connection and reports the Power parameter type.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterPowerSettings : IConnectionParameter, IConnectionParameterPowerSettings
    {
        public ConnectionParameterPowerSettings()
        {
            // A new instance starts with power saving on until a caller turns it off.
            PowerSaveMode = true;
        }

        public bool PowerSaveMode { get; set; }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Power; }
        }
    }
}
