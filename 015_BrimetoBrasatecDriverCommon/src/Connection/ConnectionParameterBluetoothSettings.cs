/*
 * Plain Bluetooth connection parameter that stores only a port number and reports the Bluetooth
 * type. Name is virtual so a subclass can change the display name, but Type cannot be overridden.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterBluetoothSettings : IConnectionParameter, IConnectionParameterBluetoothSettings
    {
        public ConnectionParameterBluetoothSettings(int port)
        {
            Port = port;
        }

        public int Port { get; set; }

        public virtual string Name
        {
            get { return Properties.Bluetooth; }
        }

        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.Bluetooth; }
        }
    }
}
