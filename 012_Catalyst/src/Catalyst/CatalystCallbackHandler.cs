/*
 * Decodes protobuf callback messages that arrive as byte arrays from the BlueBottle remote API and
 * routes each one, by its CallBackMethodID, to a private handler. The handlers pass the decoded
 * data to service objects that the constructor takes once from the CatalystSensor: positioning,
 * satellites, sensor properties, antenna, RTK survey and data log. Other handlers call control
 * methods on the sensor itself, such as reconnect, restart, survey request or license check.
 * Logging state set through SetLogging and LogInterval is kept in fields and passed along with
 * each accepted position. Every path of the dispatcher returns null, so the caller never receives
 * a reply payload.
 */
using Com.Brimeto.Bluebottle.Remoteapi;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Brimeto.Bluebottle.Remoteapi;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Google.Protobuf.Collections;

namespace Catalyst
{
    partial class CatalystCallbackHandler : BlueBottleCallbackStub
    {
        /// <summary>
        /// Tag passed to every InfoLog and ErrorLog call in this class.
        /// </summary>
        static string TAG = "CatalystCallBack";

        /// <summary>
        /// These services are resolved once in the constructor. The handlers below call them
        /// without null checks, except dataLogService, which is checked before each use.
        /// </summary>
        SensorPositioning posService;
        SatellitesDriver brasatecSatellites;
        SensorPropertyProvider sensorPropertiesService;
        RtkSurveyController brasatecRtkSurvey;
        AntennaProvider brasatecAntenna;
        GnssSurveyLogger dataLogService;

        private readonly CatalystSensor blueBottleSensor;
        /// <summary>
        /// Seconds value of the last RTK position whose reference station was published. Zero means
        /// nothing has been published since the last valid standalone position, because that branch
        /// resets it.
        /// </summary>
        private double lastReportedValidPositionTime = 0;
        /// <summary>
        /// isRaw and outdir are changed only by SetLogging and are handed unchanged to
        /// UpdateLogInfo with every accepted position.
        /// </summary>
        private bool isRaw = false;
        private string outdir = "";
        /// <summary>
        /// Starts at 5 until the LogInterval setter assigns a new value. It is sent as the last
        /// argument of UpdateLogInfo.
        /// </summary>
        private uint sensorID = 5u;

        /// <summary>
        /// Each FindInterface result is cast to a concrete class. A null result stays null through
        /// the cast, while an object of any other implementing type throws InvalidCastException
        /// here.
        /// </summary>
        public CatalystCallbackHandler(CatalystSensor blueBottleSensor)
        {
            this.blueBottleSensor = blueBottleSensor;
            this.posService = (SensorPositioning)blueBottleSensor.FindInterface<IBrasatecPositioning>();
            this.brasatecSatellites = (SatellitesDriver)blueBottleSensor.FindInterface<IBrasatecSatellites>();
            this.sensorPropertiesService = (SensorPropertyProvider)blueBottleSensor.FindInterface<IBrasatecSensorProperties>();
            this.brasatecAntenna = (AntennaProvider)blueBottleSensor.FindInterface<IBrasatecAntenna>();
            this.brasatecRtkSurvey = (RtkSurveyController)blueBottleSensor.FindInterface<IBrasatecRtkSurvey>();
            this.dataLogService = (GnssSurveyLogger)blueBottleSensor.FindInterface<IBrasatecDataLogSurvey>();
        }

        /// <summary>
        /// Write-only property. The assigned value is stored in sensorID and used on the next
        /// UpdateLogInfo call.
        /// </summary>
        public uint LogInterval { set => sensorID = value; }

        /// <summary>
        /// Parses the bytes as a CallBackMessage and dispatches on CallBackMethodID. A null message
        /// returns at once. Malformed bytes are caught below, and every case, handled or not, ends
        /// in a null return.
        /// </summary>
        public override byte[] OnBlueBottleCallBackReceived(byte[] message)
        {
            if (message == null)
                return null;

            CallBackMessage callbackMessage = new CallBackMessage();
            try
            {
                // MergeFrom fills the freshly created, empty message. Malformed input raises
                // InvalidProtocolBufferException, which the catch handles so that no exception
                // reaches the caller.
                callbackMessage.MergeFrom(new CodedInputStream(message));

                // Each case checks its payload field before calling its handler. IDs with no case,
                // and cases whose payload is missing, cause no handler call.
                switch (callbackMessage.CallBackMethodID)
                {
                    case CallBackMethodID.CallbackBluebottleSensorProperties:
                        if (callbackMessage.OnSensorPropertiesReceived != null)
                            this.OnBlueBottleSensorPropertiesReceived(callbackMessage.OnSensorPropertiesReceived);
                        break;
                    case CallBackMethodID.CallbackUsbBufferOverflow:
                        if (callbackMessage.OnUsbBufferOverFlow != null)
                            this.OnUsbBufferOverFlow();
                        break;
                    case CallBackMethodID.CallbackUsbTransferFailure:
                        if (callbackMessage.OnUsbTransferFailure != null)
                            this.OnUsbTransferFailure();
                        break;
                    case CallBackMethodID.CallbackLbandCnoUpdate:
                        if (callbackMessage.OnLBandCNoUpdate != null)
                            this.OnLBandCNoUpdate(callbackMessage.OnLBandCNoUpdate);
                        break;
                    case CallBackMethodID.CallbackTimeLimitReached:
                        if (callbackMessage.OnTimeLimitReached != null)
                            OnTimeLimitReached(callbackMessage.OnTimeLimitReached.Utc);
                        break;
                    case CallBackMethodID.CallbackOnLicenseExpired:
                        if (callbackMessage.OnLicenseExpired != null)
                            OnLicenseExpired();
                        break;
                    case CallBackMethodID.CallbackOnLocationReceived:
                        // At least one position is needed. A missing payload or an empty list
                        // leaves through the else branch without touching any service.
                        if (callbackMessage.OnLocationReceived != null && callbackMessage.OnLocationReceived.BluebottlePosition.Count != 0)
                        {
                            OnLocationReceived locationReceived = callbackMessage.OnLocationReceived;
                            // Index 0 holds the standalone position and index 1 the RTK position.
                            // The count check only rules out an empty list, so a list holding a
                            // single entry passes null as the RTK position.
                            OnBlueBottleLocationChange(locationReceived.BluebottlePosition[0], locationReceived.BluebottlePosition.Count > 1 ? locationReceived.BluebottlePosition[1] : null);
                        }
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnSatelliteDataReceived:
                        if (callbackMessage.OnSatelliteDataReceived != null)
                        {
                            // A non-null payload with zero satellites calls nothing. Otherwise the
                            // RepeatedField is copied, element by element, into the List type the
                            // handler takes.
                            if (callbackMessage.OnSatelliteDataReceived.SatelliteData.Count != 0)
                            {
                                var arg = callbackMessage.OnSatelliteDataReceived.SatelliteData;
                                List<SatelliteData> argSatelliteData = new List<SatelliteData>();
                                //convert RepeatedField<SatelliteData> to List<SatelliteData>
                                for (var i = 0; i < arg.Count; i++)
                                {
                                    argSatelliteData.Add(arg[i]);
                                }
                                OnBlueBottleSatelliteListsReceived(argSatelliteData, callbackMessage.OnSatelliteDataReceived.IsIonoValid, callbackMessage.OnSatelliteDataReceived.IsUTCValid);
                            }
                        }
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnMountPointRecordReceived:
                        if (callbackMessage.OnMountPointTableDownloaded != null)
                        {
                            // Unlike the satellite case, there is no count check here, so an empty
                            // table still reaches OnMountPointRecordReceived, which then clears
                            // the stored mount points.
                            var recordReceived = callbackMessage.OnMountPointTableDownloaded.MountPointRecord;
                            List<MountPointRecord> mountPointRecordList = new List<MountPointRecord>();
                            //convert RepeatedField<MountPointRecord> to List<MountPointRecord>
                            for (var i = 0; i < recordReceived.Count; i++)
                            {
                                mountPointRecordList.Add(recordReceived[i]);
                            }
                            OnMountPointRecordReceived(mountPointRecordList);
                        }
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnUsbDetached:
                        if (callbackMessage.OnUSBDetached != null)
                            OnUSBDetached();
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnLicenseCheckCommplete:
                        if (callbackMessage.OnLicenseCheckComplete != null)
                        {
                            OnLoggingLicenseCheckComplete(callbackMessage.OnLicenseCheckComplete.LicenseValidFromTimeMs, callbackMessage.OnLicenseCheckComplete.LicenseValidTillTimeMs);
                        }
                        else return null;
                        break;
                    case CallBackMethodID.CallbackBytesTransferred:
                        // Only the presence of the payload is checked. No handler runs for
                        // transferred-byte reports.
                        if (callbackMessage.BytesTransferred == null)
                            return null;
                        break;
                    case CallBackMethodID.CallbackOnRtkConnectionStatusReceived:
                        if (callbackMessage.OnRtkConnectionStatusReceived != null)
                        {
                            string status = callbackMessage.OnRtkConnectionStatusReceived.Status;
                            // The handler forwards only the CMRx byte count. The status text
                            // reaches it but goes no further.
                            SetRtkCorrectionDataStatusMessage(status, callbackMessage.OnRtkConnectionStatusReceived.CmrxBytes);
                        }
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnUsbDataOutOfSync:
                        if (callbackMessage.OnUsbDataOutOfSync != null)
                            OnUsbDataOutOfSync();
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnUsbLowSpeed:
                        if (callbackMessage.OnUsbLowSpeed != null)
                            OnUsbLowSpeed();
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnLowBattery:
                        if (callbackMessage.OnLowBattery != null)
                            OnLowBattery();
                        else return null;
                        break;
                    case CallBackMethodID.CallbackOnRegistrationStatusChanged:
                        if (callbackMessage.OnRegistrationStatusChanged != null)
                            OnRegistrationMessage(callbackMessage.OnRegistrationStatusChanged.RegistrationStatus);
                        else return null;
                        break;
                }
            }
            catch (InvalidProtocolBufferException e)
            {
                // The parse error leads to no further action. Execution continues to the final
                // null return.
                e.ToString();
            }

            return null;
        }

        /// <summary>
        /// Preparing blue bottle sensor properties
        /// </summary>
        private void OnBlueBottleSensorPropertiesReceived(OnSensorPropertiesReceived bbSensorProperties)
        {
            // The call is logged before the null check, so an empty payload still leaves a log
            // line.
            blueBottleSensor.InfoLog(TAG, "OnSensorPropertiesReceived");

            if (bbSensorProperties is null)
            {
                return;
            }

            // Properties are set up first, then the antenna is set up with the constant 566 and
            // the same serial number, and only after both does the sensor reset.
            this.sensorPropertiesService.Initialize(bbSensorProperties.SensorName, bbSensorProperties.SensorFirmwareVersion, bbSensorProperties.SensorModel, bbSensorProperties.SensorSerialNumber, bbSensorProperties.NumChannels);

            brasatecAntenna.InitializeAntenna(566, bbSensorProperties.SensorSerialNumber);
            blueBottleSensor.Reset();
            blueBottleSensor.InfoLog(TAG, "OnSensorPropertiesReceived " + bbSensorProperties.SensorName);
        }

        /// <summary>
        /// Receiving data for location change.
        /// </summary>
        /// <param name="softGnssPosition">softGnssPosition.</param>
        /// <param name="rtkPos">rtkPos.</param>
        private void OnBlueBottleLocationChange(BlueBottlePosition softGnssPosition, BlueBottlePosition rtkPos)
        {
            // Stays 0 unless the RTK branch gets past the RTX check.
            double blueBottleReceivedTime = 0;

            // The standalone position takes priority. When it is valid, the RTK position in the
            // same callback is ignored entirely.
            if (IsPositionValid(softGnssPosition))
            {
                // With the timer at zero, the throttle difference equals the RTK time itself. Any
                // RTK fix at 10 s or later therefore publishes its base station on its first
                // arrival after a valid standalone fix.
                lastReportedValidPositionTime = 0;

                blueBottleSensor.InfoLog(TAG, "On softgnss position received");
                posService.AddPosition(softGnssPosition);
                if (dataLogService != null)
                {
                    dataLogService.UpdateLogInfo(softGnssPosition, isRaw, outdir, sensorID);
                }
            }
            else if (IsPositionValid(rtkPos))
            {
                blueBottleSensor.InfoLog(TAG, "On RTK Pos received");
                posService.AddPosition(rtkPos);

                if (dataLogService != null)
                {
                    dataLogService.UpdateLogInfo(rtkPos, isRaw, outdir, sensorID);
                }
                    

                // RTX solutions are added and logged, but they never publish a reference station
                // or move the timer.
                if (rtkPos.SolutionType == BlueBottleSolutionType.SolutionTypeRtx) return;

                blueBottleReceivedTime = PositionFilter.GpsWeekToSeconds(rtkPos.GpsWeek, rtkPos.GpsTow);

                // Throttle: publish at most once per 10 s. Example: last publish at 1000 s; a fix
                // at 1005 s gives a difference of 5 and returns, while a fix at 1010 s gives 10
                // and continues.
                if ((blueBottleReceivedTime - lastReportedValidPositionTime) < 10.0)
                    return;

                // The timer moves only when base info is valid. A fix without base info does not
                // count as a publish, so the next fix is still measured against the older time.
                if (rtkPos.IsBaseInfoValid)
                {
                    brasatecRtkSurvey.PublishReferenceStation(rtkPos.BaseLat, rtkPos.BaseLon, rtkPos.BaseHeight, rtkPos.BaseName, rtkPos.BaseId, rtkPos.BaseAntennaHeight);
                    lastReportedValidPositionTime = blueBottleReceivedTime;
                }
            }
        }

        /// <summary>
        /// Check if the position is valid.
        /// </summary>
        /// <param name="pos">position object</param>
        /// <returns>whether the position is valid or not</returns>
        private bool IsPositionValid(BlueBottlePosition pos)
        {
            // Invalid when null, when latitude, longitude and height are all exactly zero, or when
            // IsSelected is false. Example: a selected position with latitude 0, longitude 0 and
            // height 5 counts as valid.
            if (pos == null)
                return false;

            if (((pos.Lat == 0) && (pos.Lon == 0) && (pos.Height == 0)) || pos.IsSelected == false)
                return false;

            return true;
        }

        private void OnBlueBottleSatelliteListsReceived(List<SatelliteData> satelliteLists, bool isIonoValid, bool isUTCValid)
        {
            // Only the satellite list reaches the driver. The two validity flags stop here.
            brasatecSatellites.UpdateSatellites(satelliteLists);
        }

        /// <summary>
        /// Receiving message for RTK Correction Status.
        /// </summary>
        /// <param name="status">message from core signal.</param>
        /// <param name="cmrxBytes">cmrxBytes.</param>
        private void SetRtkCorrectionDataStatusMessage(string status, long cmrxBytes)
        {
            // Only the byte count is reported to the RTK survey.
            brasatecRtkSurvey.ReportDataReceived(cmrxBytes);
        }

        /// <summary>
        /// Usb detached message from core signal.
        /// </summary>
        private void OnUSBDetached()
        {
            blueBottleSensor.InfoLog(TAG, "OnUSBDetached");
            // A USB detach is answered with a reconnect attempt on the sensor.
            blueBottleSensor.Reconnect();
        }

        /// <summary>
        /// USB Transfer Failure message from core signal.
        /// </summary>
        private void OnUsbTransferFailure()
        {
            blueBottleSensor.ErrorLog(TAG, "OnUsbTransferFailure");
            // A transfer failure asks for a new survey, while a buffer overflow (below) asks for a
            // restart.
            blueBottleSensor.RequestSurvey();
        }

        /// <summary>
        /// USB Buffer Overflow message from core signal.
        /// </summary>
        private void OnUsbBufferOverFlow()
        {
            blueBottleSensor.ErrorLog(TAG, "OnUsbBufferOverFlow");
            blueBottleSensor.RequestRestart();
        }

        /// <summary>
        /// USB Data Out Of Sync from core signal.
        /// </summary>
        private void OnUsbDataOutOfSync()
        {
            blueBottleSensor.ErrorLog(TAG, "OnUsbDataOutOfSync");
            // Out-of-sync data is reported to listeners as a USB disconnect, and low USB speed
            // (below) as a connection failure.
            blueBottleSensor.RaiseUsbDisconnected();
        }

        /// <summary>
        /// USB at low speed from core signal.
        /// </summary>
        private void OnUsbLowSpeed()
        {
            blueBottleSensor.ErrorLog(TAG, "OnUsbLowSpeed");
            blueBottleSensor.RaiseUsbConnectionFailed();
        }
        private void OnLowBattery()
        {
            blueBottleSensor.ErrorLog(TAG, "OnLowBattery");
            // The sensor decides how to react to low battery. This handler only logs the event and
            // passes it on.
            blueBottleSensor.OnLowBattery();
        }
        /// <summary>
        /// Time Limit Reached from core signal.
        /// </summary>
        /// <param name="utcTime">utcTime.</param>
        private void OnTimeLimitReached(double utcTime)
        {
            blueBottleSensor.InfoLog(TAG, "OnTimeLimitReached");
            // The UTC time is passed on unchanged from the callback payload.
            blueBottleSensor.OnTimeLimitReached(utcTime);
        }

        /// <summary>
        /// License Expired from core signal.
        /// </summary>
        private void OnLicenseExpired()
        {
            blueBottleSensor.InfoLog(TAG, "OnLicenseExpired");
            // Expiry only logs the event and asks the sensor to check the license again.
            blueBottleSensor.CheckLicense();
        }

        /// <summary>
        /// Logging License Check Complete from core signal.
        /// </summary>
        /// <param name="licenseValidFromTimeMs">licenseValidFromTimeMs in ms.</param>
        /// <param name="licenseValidToTimeMs">licenseValidToTimeMs in ms.</param>
        private void OnLoggingLicenseCheckComplete(long licenseValidFromTimeMs, long licenseValidToTimeMs)
        {
            blueBottleSensor.InfoLog(TAG, "OnLicenceCheckComplete " + licenseValidFromTimeMs + "," + licenseValidToTimeMs);

            // Both bounds are passed as received, in milliseconds.
            blueBottleSensor.SetLicenseValidity(licenseValidFromTimeMs, licenseValidToTimeMs);
        }

        /// <summary>
        /// Used to get mountpoint received from core signal.
        /// </summary>
        /// <param name="mountPointRecords">mountPointRecords</param>
        private void OnMountPointRecordReceived(List<MountPointRecord> mountPointRecords)
        {
            // Count is read before the null check. The dispatcher always builds and passes a list,
            // even an empty one.
            blueBottleSensor.InfoLog(TAG, "OnMountPointTableDownloaded " + mountPointRecords.Count);

            List<string[]> mountPointDetails = new List<string[]>();

            // An empty table still calls UpdateMountPoints with an empty list, so the RTK survey
            // always gets an update and any earlier entries are replaced.
            if (mountPointRecords is null || mountPointRecords.Count == 0)
            {
                blueBottleSensor.ErrorLog(TAG, "Some error occured while fetching mount points.");
                mountPointDetails.Clear();
                brasatecRtkSurvey.UpdateMountPoints(mountPointDetails);
                return;
            }


            foreach (MountPointRecord mountPoint in mountPointRecords)
            {
                // Each record becomes a three-element array in a fixed order: name, format,
                // navigation system. Readers must index by that position.
                mountPointDetails.Add(new string[] { mountPoint.MountPointName, mountPoint.Format, mountPoint.NavSystem });
            }

            brasatecRtkSurvey.UpdateMountPoints(mountPointDetails);
        }

        /// <summary>
        /// Used to update LBand C/No from core signal.
        /// </summary>
        /// <param name="lBand">Lband.</param>
        private void OnLBandCNoUpdate(OnLBandCNoUpdate lBand)
        {
            // Four values are forwarded in the order beam, C/No, azimuth, elevation.
            blueBottleSensor.SetLBandCorrection(lBand.Beam, lBand.Cno, lBand.Azimuth, lBand.Elevation);
        }

        /// <summary>
        /// Used to check if logging has started or not and the path for logging.
        /// </summary>
        /// <param name="started">Whether logging is started or not</param>
        /// <param name="path">path</param>
        public void SetLogging(bool started, string path)
        {
            // The new values affect only positions accepted after this call. Earlier UpdateLogInfo
            // calls used whatever was stored then.
            this.isRaw = started;
            this.outdir = path;
        }
    }
}
