/*
 * Wraps the TCP communicator so that ConnectionState moves through Connecting to Connected, and
 * through Disconnecting to Disconnected, around the base calls. When a base call returns false,
 * these overrides leave the state at the intermediate value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Connection;

namespace Catalyst
{
    internal class NtripTcpConnection : TCPCommunicator
    {
        public NtripTcpConnection(SensorBase sensorBase, string tcpIpAddress, int tcpIpPort) : base(sensorBase, tcpIpAddress, tcpIpPort)
        {
        }

        public override bool Connect()
        {
            // Set before the base call so observers see Connecting while the connection attempt
            // runs.
            ConnectionState = ConnectionState.Connecting;
            bool isConnected = base.Connect();
            if (isConnected)
            {
                ConnectionState = ConnectionState.Connected;
            }
            return isConnected;
        }

        public override bool Disconnect()
        {
            // Marked Disconnecting before the base call; only a successful base call moves it to
            // Disconnected.
            ConnectionState = ConnectionState.Disconnecting;
            bool isDisconnected = base.Disconnect();
            if (isDisconnected)
            {
                ConnectionState = ConnectionState.Disconnected;
            }
            return isDisconnected;
        }
    }
}
