using Xunit;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android;
using Brimeto.Brasatec.DriverCommon.Connection;
using Com.Brimeto.Bluebottle.Remoteapi;
using ReceiverService;

namespace Brimeto.Tests.Catalyst;

/// <summary>
/// The test plays the Android host of the Catalyst driver: it starts the receiver service stand-in with the scenario,
/// creates the driver the way the driver manager does, and can enter the connection behind the licence by running the
/// sensor's own steps that follow the (always refused) licence check.
/// </summary>
internal sealed class CatalystHost : IDisposable
{
    public const string Package = "com.brimeto.bluebottle";
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static readonly string Here = Folder();
    public Receiver Receiver { get; }
    public CatalystDriver Driver { get; }
    public ISensor Sensor { get; }

    static string Folder([CallerFilePath] string file = "") => Path.GetDirectoryName(file);

    public CatalystHost(IApplicationLicense licence)
    {
        Receiver = Receiver.Start(Path.Combine(Here, "receiver-scenario.txt"));
        Driver = (CatalystDriver) Activator.CreateInstance(typeof(CatalystDriver), All, null, new object[] { licence }, null);
        Sensor = Driver.CreateSensor();
    }

    public static ConnectionSettings Settings(Context context) =>
        new ConnectionSettings(new ConnectionParameterAndroidServiceSettings { Context = context, PackageName = Package });

    /// <summary>Binds and registers as Connect and the service connection do, up to the licence check.</summary>
    public void BindBehindLicence()
    {
        object sensor = Sensor, connector = Get(sensor, "connector");
        Get(sensor, "configurationStore").Call("Load");
        Set(sensor, "basicConfig", new BasicConfigurationParameter());
        Get(sensor, "sessionManager").Call("ResetEvents");
        typeof(SensorBase).GetProperty("ConnectionState").SetValue(sensor, ConnectionState.Connecting);

        var host = new HostContext();
        connector.GetType().GetProperty("ApplicationContext", All).SetValue(connector, host);
        connector.GetType().GetProperty("ServiceName", All).SetValue(connector, Package);
        object connection = Activator.CreateInstance(typeof(CatalystDriver).Assembly.GetType("Catalyst.CatalystSensorServiceConnection"), true);
        connection.Call("RegisterSensor", sensor);
        Set(connector, "mServiceConnection", connection);
        connector.Call("StartApplicationService");
        connector.Call("BindService");
        Assert.True(host.Bound.Wait(5000), "the service was not bound");

        connector.Call("SetStartResult", true);
        Set(sensor, "blueBottleService", BlueBottleServiceStub.AsInterface(host.Binder));
        Set(sensor, "callback", Activator.CreateInstance(typeof(CatalystDriver).Assembly.GetType("Catalyst.CatalystCallbackHandler"), All, null, new[] { sensor }, null));
        sensor.Call("RegisterCallback");
    }

    /// <summary>Connects leaving out only the licence check: the steps of CheckLicenseAndStart after it.</summary>
    public void ConnectBehindLicence()
    {
        BindBehindLicence();
        object sensor = Sensor, connector = Get(sensor, "connector");
        Assert.True((bool) connector.Call("TryConnect"), "the service did not register the client");
        bool started = (bool) sensor.Call("ResolveDataSource");
        connector.Call("WaitForProperties");
        bool ready = (bool) connector.Call("CheckServiceReady", started);
        typeof(SensorBase).GetProperty("ConnectionState").SetValue(sensor, ready ? ConnectionState.Connected : ConnectionState.Disconnected);
        connector.Call("SignalStarted");
    }

    /// <summary>The frame database the driver's transformation factory reads, in the app's GeoData folder.</summary>
    public static void CopyGeoData()
    {
        string geoData = Path.Combine(Application.Context.GetExternalFilesDir(null).AbsolutePath, "GeoData");
        Directory.CreateDirectory(geoData);
        File.Copy(Path.Combine(Here, "GeoData", "TimeDependentTransformationDatabase.xml"), Path.Combine(geoData, "TimeDependentTransformationDatabase.xml"), true);
    }

    public static object Get(object o, string field) => o.GetType().GetField(field, All).GetValue(o);

    static void Set(object o, string field, object value) => o.GetType().GetField(field, All).SetValue(o, value);

    public void Dispose()
    {
        if (Sensor.ConnectionState == ConnectionState.Connected)
            Sensor.Disconnect();
        Sensor.Dispose();
    }

    /// <summary>The host's context: binds as Android does but hands the binder to the test, not to the sensor's
    /// connection, so no licence check starts; unbinding the sensor's connection ends that binding.</summary>
    sealed class HostContext : Context
    {
        public readonly ManualResetEventSlim Bound = new ManualResetEventSlim();
        public IBinder Binder;
        readonly Dictionary<IServiceConnection, IServiceConnection> bindings = new Dictionary<IServiceConnection, IServiceConnection>();

        public override bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            var capture = new Capture(this);
            bindings[conn] = capture;
            return base.BindService(service, capture, flags);
        }

        public override void UnbindService(IServiceConnection conn) => base.UnbindService(bindings[conn]);

        sealed class Capture : Java.Lang.Object, IServiceConnection
        {
            readonly HostContext host;
            public Capture(HostContext host) => this.host = host;

            public void OnServiceConnected(ComponentName name, IBinder service)
            {
                host.Binder = service;
                host.Bound.Set();
            }

            public void OnServiceDisconnected(ComponentName name)
            {
            }
        }
    }
}

internal static class Reflect
{
    public static object Call(this object o, string method, params object[] args) =>
        o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
         .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
}
