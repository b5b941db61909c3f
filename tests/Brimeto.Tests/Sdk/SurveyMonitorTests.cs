/*
 * Runs SurveyMonitor.CheckEnvironment against a local caster and expects one of three results:
 * TryRtk when the caster accepts the digest credentials, TryRtxViaIP when it refuses them, and
 * TryRtxViaSatellite when no caster answers.
 */
using System.Net;
using System.Net.Sockets;
using Brimeto.Brasatec.DriverCommon.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using NtripCaster;
using Xunit;
using static Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.SurveyMonitor;

namespace Brimeto.Tests.Sdk;

// 017's SurveyMonitor checks the NTRIP environment against the caster stand-in on 127.0.0.1; the
// factory the monitor takes points its connection there instead of the caster host named in the code.
public class SurveyMonitorTests
{
    /// <summary>
    /// The factory ignores the host it is handed, and the monitor is disposed once the check
    /// returns.
    /// </summary>
    private static SurveyMonitorResult Check(int port, string user, string password)
    {
        var sensor = new TestSensor();
        using var monitor = new SurveyMonitor(sensor, (host, _) => new TCPCommunicator(sensor, "127.0.0.1", port)) { Latitude = 48.137, Longitude = 11.575 };
        return monitor.CheckEnvironment(user, password);
    }

    [Fact]
    public void DigestAcceptedMeansRtk()
    {
        using var caster = new Caster().Start();
        Assert.Equal(SurveyMonitorResult.TryRtk, Check(caster.Port, "surveyor", "rover-2101"));
    }

    [Fact]
    public void DigestRefusedMeansRtxViaIp()
    {
        using var caster = new Caster().Start();
        Assert.Equal(SurveyMonitorResult.TryRtxViaIP, Check(caster.Port, "surveyor", "wrong"));
    }

    [Fact]
    public void NoCasterMeansRtxViaSatellite()
    {
        // Binding to port 0 yields a port the system just handed out; stopping the listener leaves
        // nothing there, so the connection is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Assert.Equal(SurveyMonitorResult.TryRtxViaSatellite, Check(port, "surveyor", "rover-2101"));
    }
}
