/*
 * Keeps all IP settings from ConnectionParameterIPSettings and only reports the device serial
 * server type, so callers can tell it apart.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterDeviceSerialServerSettings : ConnectionParameterIPSettings
    {
        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.DeviceSerialServer; }
        }
    }
}
