using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Com.Brimeto.Timservice;
using Brimeto.Licensing.V1;

namespace DeviceIdentity
{
    class TIMLicenseServiceConnector : Java.Lang.Object, IServiceConnection, ITIMLicenseServiceConnector
    {
        // The the service package to bind to
        private const string servicePackageName = "com.brimeto.BrimetoInstallationManager";

        // the service to bind to
        private const string serviceName = "service.TIM";

        private readonly Context mApp;

        // the connection timeout of ten seconds (milliseconds)
        private const int ConnectionTimeout = 10000;

        /// <summary>
        /// The service interface returned when the service is bound
        /// </summary>
        public ITimService TimService { get; private set; }

        private ManualResetEvent connected = new ManualResetEvent(false);
        /// <summary>
        /// Initializes the TIM Licence Service
        /// </summary>
        /// <param name="ctx"></param>
        public TIMLicenseServiceConnector(Context ctx)
        {
            mApp = ctx;
            Instance = this;

            // connect to the service
            BindInstallManagerService(ctx);
        }

        public static TIMLicenseServiceConnector Instance { get; private set; }

        /// <summary>
        /// Handles connecting to and acquiring the service proxy on successful connection
        /// </summary>
        /// <param name="name"></param>
        /// <param name="service"></param>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            TimService = TimServiceStub.AsInterface(service);
            connected.Set();
        }

        /// <summary>
        /// Handles disconnecting the proxy service on disconnect
        /// </summary>
        /// <param name="name"></param>
        public void OnServiceDisconnected(ComponentName name)
        {
            TimService = null;
            connected.Reset();
        }

        private void VerifyConnection()
        {
            if (!WaitForConnection(ConnectionTimeout))
            {
                throw new Exception("Service connection timed out");
            }

            if (TimService == null)
            {
                throw new Exception("Service not connected");
            }
        }

        private bool WaitForConnection(int duration)
        {
            if (TimService != null)
            {
                return true;
            }
            else
            {
                return connected.WaitOne(duration);
            }
        }

        /// <summary>
        /// Binds the smart device licensing service installed with the android package.
        /// </summary>
        internal void BindInstallManagerService(Context ctx)
        {
            var packages = ctx.PackageManager.QueryIntentServices(new Intent(serviceName), 0);
            var services = packages.Where(p => p.ServiceInfo.PackageName == servicePackageName).ToList();
            if (services.Count <= 0)
            {
                throw new Exception("TIM service is not installed");
            }

            // Create an Intent to find this package's corresponding service by name.
            var intent = new Intent();
            ComponentName comp;

            // get service info based on package name of parent, and service name
            comp = new ComponentName(servicePackageName, services[0].ServiceInfo.Name);

            // add the parent package name to the intent for our service from TIM.
            intent.SetComponent(comp);

            // Start the service
            ComponentName svcName;
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                svcName = ctx.StartForegroundService(intent);
            }
            else
            {
                svcName = ctx.StartService(intent);
            }

            if (svcName == null)
            {
                throw new Exception("TIM service is not installed");
            }

            // Attempt to bind to the service
            if (!ctx.BindService(intent, this, Bind.AutoCreate))
            {
                throw new Exception("TIM service failed to start");
            }

            VerifyConnection();
        }

        public string GetDeviceIdentifier()
        {
            VerifyConnection();
            return TimService.SerialNumber;
        }

        public string GetLicenseString()
        {
            VerifyConnection();
            return TimService.LicenseFile;
        }

        /// <summary>
        /// Gets the TIM license and returns it as a parsed string
        /// </summary>
        /// <returns>The TIM license as a string</returns>
        public LicenseInfo GetLicenseInfo()
        {
            // Save the license from the service and reread it to get an identical string
            string toimString = GetLicenseString();
            string serialNumber = GetDeviceIdentifier();
            string tempFilePath = Path.GetTempFileName();
            File.WriteAllText(tempFilePath, toimString);

            // Read the license file string from the temp file
            LicensingImpl licenseHelper = new LicensingImpl(String.Empty, serialNumber);
            return licenseHelper.GetLicense(tempFilePath);
        }
    }
}
