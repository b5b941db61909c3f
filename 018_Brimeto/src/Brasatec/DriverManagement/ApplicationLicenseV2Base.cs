/*
 * Holds the license state shared by V2 licenses and decides sensor-driver permission from a
 * license group that subclasses fetch through GetLicenseGroup. BrimetoId is read through a
 * delegate on every access, so each lookup uses the current id. Subclasses set ApplicationId,
 * HostSerialNumber and the two delegate properties. They call OnLicenseFileChangedNotification to
 * pass a change on to subscribers.
 */
using System;
using System.Linq;
using Brimeto.Licensing.V2;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Brasatec.DriverManagement.Android;

namespace Brimeto.Brasatec.DriverManagement
{
    internal abstract class ApplicationLicenseV2Base : IApplicationLicenseV2, IApplicationLicense
    {
        private readonly Func<string> _getBrimetoId;

        protected ApplicationLicenseV2Base(Func<string> getBrimetoId)
        {
            _getBrimetoId = getBrimetoId;
        }

        public string ApplicationId { get; protected set; }
        public string HostSerialNumber { get; protected set; }

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            if (!LicenseDirector.NeedsLicenseCheck(ApplicationId, sensorModel))
                return true;

            var licenseGroup = GetLicenseGroup(ApplicationId);
            if (licenseGroup == null)
                return false;

            // The Catalyst receiver is allowed when the group is unexpired and at least one
            // license carries a Receiver.Catalyst feature; the driver list below is not consulted
            // for it.
            if (sensorModel == "BrimetoCatalyst")
            {
                if (licenseGroup.HasExpired)
                    return false;
                return licenseGroup.Licenses.Select(x => x.GetLicenseFeature("Receiver.Catalyst")).Any(x => x != null);
            }
            if (licenseGroup.HasExpired)
                return false;

            // Only one license may carry the device-type feature: SingleOrDefault throws if two
            // do, and none gives false below.
            var instrumentFeature = licenseGroup.Licenses.Select(x => x.GetLicenseFeature("TPSDK.BRASATEC.DeviceType")).SingleOrDefault(x => x != null);
            if (instrumentFeature == null)
                return false;

            var driverData = instrumentFeature.GetDataField("Drivers");
            return driverData?.Contains(sensorModel) ?? false;
        }

        public abstract Licensing.V2.ILicenseGroup GetLicenseGroup(string applicationId);
        public abstract string GetEncryptedLicense(string applicationId);

        /// <summary>
        /// Null when no delegate was supplied.
        /// </summary>
        public string BrimetoId { get { return _getBrimetoId?.Invoke(); } }
        public event EventHandler LicenseFileChangedNotification;
        public Func<string> GetCorrectionUserSettings { get; protected set; }
        public Func<string,string> SyncGeoidFile { get; protected set; }
        protected void OnLicenseFileChangedNotification()
        {
            // Each handler is invoked separately, so one that throws is logged and the rest still
            // run.
            var handlers = LicenseFileChangedNotification?.GetInvocationList();
            if (handlers == null)
                return;
            foreach (var e in handlers)
            {
                try
                {
                    e.DynamicInvoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    DriverManager.LogError("SyncFileCheck- Failed to call instrument method {0}", ex.Message);
                }
            }
        }
    }
}
