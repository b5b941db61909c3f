using Android.Content;
using Android.OS;
using Com.Brimeto.Bluebottle.Remoteapi;

namespace Catalyst
{
    /// <summary>
    /// The binding to the Catalyst service: hands the bound service, or its loss, to the sensor.
    /// </summary>
    internal class CatalystSensorServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private CatalystSensor sensor;

        internal void RegisterSensor(CatalystSensor sensor)
        {
            this.sensor = sensor;
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            IBlueBottleService blueBottleService = BlueBottleServiceStub.AsInterface(service);
            sensor.OnServiceConnected(blueBottleService != null, blueBottleService);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            sensor.OnServiceDisconnected();
        }
    }
}
