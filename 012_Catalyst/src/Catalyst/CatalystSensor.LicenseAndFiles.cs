/*
 * Handles licensing and remote file access for the sensor, all over one service-call channel.
 * ApplyLicense checks the driver's application licence and its Catalyst-feature licences, and
 * throws LicenseException when a check fails. The OnLicenseFileChanged event handler reruns it,
 * then sends the encrypted licence to the service through ValidateCredentials. That method waits
 * on the connector, and SetLicenseValidity reports a pass or fail to the same connector, unbinding
 * the service on a fail. Each file method builds one ServiceMethod request, sends it through
 * InvokeServiceMethod and maps a missing reply to a fixed fallback value.
 */
namespace Catalyst
{
    using com.brimeto.bluebottle.remoteapi.protocolbuffers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Brimeto.Licensing.V2;
    using Brimeto.Brasatec;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverManagement.Android;
    using LicenseException = Brimeto.Brasatec.LicenseException;

    internal partial class CatalystSensor : SensorBase, ISensor2
    {
        /// <summary>
        /// Runs three checks in order, each ending in a logged LicenseException: the driver licence
        /// must be an IApplicationLicenseV2, its group for the application id must not have
        /// expired, and every Catalyst-feature licence must be active. Nothing is written to
        /// configurationStore until all three pass, so a refused licence leaves the store as it
        /// was.
        /// </summary>
        private void ApplyLicense()
        {
            IApplicationLicenseV2 lp = driver.License as IApplicationLicenseV2;
            if (lp == null)
            {
                this.Logger.Error("CatalystSensor", "Invalid license");
                throw new LicenseException("Invalid license.");
            }
            Brimeto.Licensing.V2.ILicenseGroup licenseGroup = lp.GetLicenseGroup(lp.ApplicationId);
            if (licenseGroup.HasExpired)
            {
                this.Logger.Error("CatalystSensor", "License group expired: " + licenseGroup.Expires);
                throw new LicenseException("License group expired: " + licenseGroup.Expires);
            }
            Brimeto.Licensing.V2.ILicenseInfo[] array = (from license in licenseGroup.Licenses
                                                        where LicenseFilters.Instance.HasCatalystFeature(license)
                                                        select license).ToArray<Brimeto.Licensing.V2.ILicenseInfo>();
            // Only licences with the Catalyst feature are checked here; every one must be active,
            // or the whole licence is refused.
            if (!array.All(LicenseFilters.Instance.IsLicenseActive))
            {
                // Only licences for which IsLicenseExpired holds add a date to the message, and
                // the dates are joined pairwise through JoinWithSemicolon.
                string text = (from license in array
                               where LicenseFilters.Instance.IsLicenseExpired(license)
                               select LicenseFilters.Instance.GetExpiryDate(license)).Aggregate(LicenseFilters.Instance.JoinWithSemicolon);
                this.Logger.Error("CatalystSensor", "License(s) expired: " + text);
                throw new LicenseException("License(s) expired: " + text);
            }
            // When several licences carry the Catalyst feature, the smallest accuracy wins, so two
            // values of 0.1 and 0.5 apply 0.1.
            double[] array2 = array.Where(LicenseFilters.Instance.IsLicenseActive).Select(LicenseFilters.Instance.GetCatalystFeature).Select(LicenseFilters.Instance.GetFeatureAccuracy).ToArray<double>();
            // The All check above has already passed, so the active filter keeps every Catalyst
            // licence. The array is empty only when the group holds no Catalyst licence, and then
            // no accuracy is passed on.
            if (array2.Any<double>())
            {
                this.configurationStore.h(array2.Min());
            }
            this.Logger.Info("CatalystSensor", "Accuracy: " + this.Accuracy.ToString());
            this.configurationStore.t = lp.BrimetoId;
            this.Logger.Info("CatalystSensor", "BrimetoId: " + this.DataPath);
            this.configurationStore.aj = WetDrySubscription.TransitionZoneAllowed;
            this.Logger.Info("CatalystSensor", "RTX exception: E1");
            this.configurationStore.i();
        }

        /// <summary>
        /// Sends the credentials as UTF-8 bytes in the JavaWebToken field of a CheckLicense call.
        /// It then returns the bool from connector.WaitForLicenseCheck rather than anything taken
        /// from the call's own reply.
        /// </summary>
        private bool ValidateCredentials(string credentials)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(credentials);
            CheckLicense checkLicense = new CheckLicense();
            checkLicense.JavaWebToken = Google.Protobuf.ByteString.CopyFrom(bytes);
            ServiceMethod serviceMethod = new ServiceMethod();
            serviceMethod.CheckLicense = checkLicense;
            this.InvokeServiceMethod(serviceMethod, ServiceMethodID.MethodCheckLicense);
            return this.connector.WaitForLicenseCheck();
        }

        /// <summary>
        /// A value of -1 in either bound marks failure. For example, (1000, 5000) reports true to
        /// the connector, while (1000, -1) sets the state to Unlicensed, unbinds the service and
        /// reports false. Any other pair counts as valid, including 0 or a start later than the
        /// end.
        /// </summary>
        public void SetLicenseValidity(long validFromInMs, long ValidToInMs)
        {
            long num = validFromInMs;
            long num2 = -1L;
            long num3 = ValidToInMs;
            long num4 = -1L;
            if (num != num2 && num3 != num4)
            {
                this.connector.SetLicenseResult(true);
            }
            else
            {
                this.ConnectionState = ConnectionState.Unlicensed;
                this.UnbindService();
                this.connector.SetLicenseResult(false);
                this.Logger.Error("CatalystSensor", "License validation failed in catalyst");
            }
        }

        private void OnLicenseFileChanged(object sender, EventArgs e)
        {
            this.Logger.Debug("OnLicenseFileChangedNotification", "Forwarding new license to CatalystSensor");
            IApplicationLicenseV2 applicationLicenseV = this.driver.License as IApplicationLicenseV2;
            if (applicationLicenseV == null)
            {
                this.Logger.Error("CatalystSensor", "License changed: Invalid license");
                return;
            }
            // Captured before ApplyLicense so that both the old and the new accuracy can be logged
            // once the licence is accepted.
            double oldAccuracy = this.Accuracy;
            // ApplyLicense has already logged the reason for a refusal, so the exception is
            // dropped here. The handler then stops without validating the licence or changing
            // settings.
            try
            {
                this.ApplyLicense();
            }
            catch
            {
                return;
            }
            string encryptedLicense = (applicationLicenseV != null) ? applicationLicenseV.GetEncryptedLicense(applicationLicenseV.ApplicationId) : null;
            // A failed service check also ends the handler, before the accuracy is logged and
            // before the settings change.
            if (!this.ValidateCredentials(encryptedLicense))
            {
                return;
            }
            this.Logger.Info("CatalystSensor", "Old Accuracy: " + oldAccuracy.ToString());
            this.Logger.Info("CatalystSensor", "New Accuracy: " + this.Accuracy.ToString());
            // The measurement level is reset to Medium only when a navigation solution is present;
            // otherwise currentSettings keeps its value.
            if (!this.HasNavigationSolution())
            {
                return;
            }
            this.currentSettings = MeasurementLevel.Medium;
        }

        /// <summary>
        /// Returns the service's file handle, or -1 when no reply or no OpenFile result arrives. A
        /// -1 must therefore be caught before the handle is passed to ReadFile or CloseFile.
        /// </summary>
        public int OpenFile(string filename)
        {
            ServiceMethod catalystServiceMethod = new ServiceMethod();
            OpenFile openFile = new OpenFile
            {
                FileName = filename
            };
            catalystServiceMethod.OpenFile = openFile;
            ServiceMethodReturnVal catalystServiceMethodReturnVal = this.InvokeServiceMethod(catalystServiceMethod, ServiceMethodID.MethodOpenFile);
            if (catalystServiceMethodReturnVal == null || catalystServiceMethodReturnVal.OpenFileReturnVal == null)
            {
                return -1;
            }
            return catalystServiceMethodReturnVal.OpenFileReturnVal.FileHandle;
        }

        /// <summary>
        /// A missing reply yields 0, which is the same value an empty file gives, so the two cannot
        /// be told apart from the result.
        /// </summary>
        public uint GetFileLength(string filename)
        {
            ServiceMethod catalystServiceMethod = new ServiceMethod();
            GetFileLength getFileLength = new GetFileLength
            {
                FileName = filename
            };
            catalystServiceMethod.GetFileLength = getFileLength;
            ServiceMethodReturnVal catalystServiceMethodReturnVal = this.InvokeServiceMethod(catalystServiceMethod, ServiceMethodID.MethodGetFileLength);
            if (catalystServiceMethodReturnVal == null || catalystServiceMethodReturnVal.GetFileLengthReturnVal == null)
            {
                return 0U;
            }
            return catalystServiceMethodReturnVal.GetFileLengthReturnVal.FileLength;
        }

        public DateTime GetCreatedTime(string filename)
        {
            ServiceMethod catalystServiceMethod = new ServiceMethod();
            GetCreatedTime getCreatedTime = new GetCreatedTime
            {
                FileName = filename
            };
            catalystServiceMethod.GetCreatedTime = getCreatedTime;
            ServiceMethodReturnVal catalystServiceMethodReturnVal = this.InvokeServiceMethod(catalystServiceMethod, ServiceMethodID.MethodGetCreatedTime);
            if (catalystServiceMethodReturnVal == null || catalystServiceMethodReturnVal.GetCreatedTimeReturnVal == null)
            {
                return DateTime.MinValue;
            }
            // The stamp is read as whole seconds since the Unix epoch, and the result has an
            // unspecified DateTimeKind. For example, 86400 adds exactly one day to the epoch.
            long unixTimeStamp = catalystServiceMethodReturnVal.GetCreatedTimeReturnVal.UnixTimeStamp;
            DateTime t = new DateTime(1970, 1, 1);
            return t.AddSeconds((double)unixTimeStamp);
        }

        /// <summary>
        /// A missing reply gives an empty array. Otherwise the array is sized from the returned
        /// contents, not from count, so its length follows whatever the service sent.
        /// </summary>
        public byte[] ReadFile(int handle, uint offset, uint count)
        {
            ServiceMethod catalystServiceMethod = new ServiceMethod();
            ReadFile readFile = new ReadFile
            {
                Handle = handle,
                Offset = offset,
                Length = count
            };
            catalystServiceMethod.ReadFile = readFile;
            ServiceMethodReturnVal catalystServiceMethodReturnVal2 = this.InvokeServiceMethod(catalystServiceMethod, ServiceMethodID.MethodReadFile);
            if (catalystServiceMethodReturnVal2 == null || catalystServiceMethodReturnVal2.ReadFileReturnVal == null)
            {
                return new byte[0];
            }
            Google.Protobuf.ByteString fileContents = catalystServiceMethodReturnVal2.ReadFileReturnVal.FileContents;
            byte[] array = new byte[fileContents.Length];
            fileContents.CopyTo(array, 0);
            return array;
        }

        public bool CloseFile(int handle)
        {
            ServiceMethod catalystServiceMethod = new ServiceMethod();
            CloseFile closeFile = new CloseFile
            {
                Handle = handle
            };
            catalystServiceMethod.CloseFile = closeFile;
            ServiceMethodReturnVal catalystServiceMethodReturnVal = this.InvokeServiceMethod(catalystServiceMethod, ServiceMethodID.MethodCloseFile);
            // True only when a reply with a CloseFile result arrives and its Status equals 1. A
            // missing reply and any other status both give false.
            return catalystServiceMethodReturnVal != null && catalystServiceMethodReturnVal.CloseFileReturnVal != null && catalystServiceMethodReturnVal.CloseFileReturnVal.Status == 1;
        }
    }
}
