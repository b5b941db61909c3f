/*
 * Drives TCPCommunicator against a loopback listener: a full connect, send, receive and disconnect
 * round trip with its state events, and a connect to a closed port that ends in InternalError.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Connection;
using Xunit;

namespace Brimeto.Tests.Sdk;

// 015's TCPCommunicator against a listener on 127.0.0.1.
public class TcpCommunicatorTests
{
    [Fact]
    public void ConnectsSendsReceivesAndReportsItsStates()
    {
        // Port 0 lets the system pick a free port, read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var communicator = new TCPCommunicator(new TestSensor(), "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        // State events can arrive on another thread, so the list is locked while handlers add to
        // it.
        var states = new List<ConnectionState>();
        var received = new MemoryStream();
        var gotReply = new ManualResetEventSlim();
        communicator.ConnectionStateChanged += (s, e) => { lock (states) states.Add(e.ConnectionState); };
        // Received bytes can come in several pieces, so they are collected until all five of
        // "world" are present.
        communicator.MessageReceived += (s, e) => { received.Write(e.Bytes, 0, e.Length); if (received.Length >= 5) gotReply.Set(); };

        // Connect can succeed before the accept, because the listener queues the incoming
        // connection.
        Assert.True(communicator.Connect());
        using var peer = listener.AcceptTcpClient();
        communicator.PushMessage(Encoding.ASCII.GetBytes("hello"));
        var buffer = new byte[5];
        var stream = peer.GetStream();
        // A single Read may return fewer than five bytes, so it loops until the buffer is full.
        for (int n = 0; n < 5; n += stream.Read(buffer, n, 5 - n)) { }
        Assert.Equal("hello", Encoding.ASCII.GetString(buffer));
        stream.Write(Encoding.ASCII.GetBytes("world"));
        // Waits at most five seconds for the reply so a lost message fails the test instead of
        // hanging it.
        Assert.True(gotReply.Wait(5000));
        Assert.Equal("world", Encoding.ASCII.GetString(received.ToArray()));

        Assert.True(communicator.Disconnect());
        // Connect and disconnect each report two states, in exactly this order.
        Assert.Equal([ConnectionState.Connecting, ConnectionState.Connected, ConnectionState.Disconnecting, ConnectionState.Disconnected], states);
        listener.Stop();
    }

    [Fact]
    public void RefusedConnectionReportsInternalError()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        // No sensor is passed here; a refused connect returns false and leaves the state at
        // InternalError.
        var communicator = new TCPCommunicator(null, "127.0.0.1", port);
        Assert.False(communicator.Connect());
        Assert.Equal(ConnectionState.InternalError, communicator.ConnectionState);
    }
}
