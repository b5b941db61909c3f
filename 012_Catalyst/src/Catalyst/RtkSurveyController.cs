/*
 * Runs the RTK survey side of a GNSS sensor driver on top of BrasatecRtkBase, passing every device
 * action to the CatalystSensor it was built with. Callers list the supported link and correction
 * source types, create matching settings objects, and then call StartSurvey. StartSurvey checks
 * the settings and, by link type and source type, starts NTRIP, direct TCP, hub correction, RTX
 * over IP or RTX over satellite; InternetConnectError turns any non-success ConnectionStatus into
 * a typed exception. m_SyncEndSurvey serializes start, reconnect, end and the timer-driven
 * restart, and m_SyncSurveyState guards the current settings inside it. For hub correction a
 * System.Timers timer polls a monitor that may start the survey again or switch correction, while
 * ReportDataReceived ends the wait for the first correction bytes and turns cumulative byte totals
 * into increments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Core;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement.Android;
using MountPointRecord = Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android.Features.RtkSurvey.MountPointRecord;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android.Features.RtkSurvey;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using System.Collections;
using System.IO;

namespace Catalyst
{
    internal class RtkSurveyController : BrasatecRtkBase
    {
        /// <summary>
        /// Guards m_CurrentSurveySettings. StartSurvey, EndSurvey and OnTimedEvent take it only
        /// while already holding m_SyncEndSurvey, so the two locks are always taken in that order;
        /// ResetFailedSurvey takes it alone.
        /// </summary>
        private object m_SyncSurveyState = new object();
        private readonly CatalystSensor m_Catalyst;
        /// <summary>
        /// ReportDataReceived sets this when bytes arrive, and StartRtkOverHub resets it before
        /// starting the hub; WaitCorrectionStart waits on it. Being manual reset, it stays
        /// signalled until the next Reset.
        /// </summary>
        private readonly ManualResetEvent m_MrReceivedCorrection = new ManualResetEvent(false);
        /// <summary>
        /// CancelStartSurveyInternal sets this to end WaitCorrectionStart early, and each
        /// StartSurvey attempt resets it. Being auto reset, a single completed wait consumes the
        /// signal.
        /// </summary>
        private readonly AutoResetEvent m_AREReceiveStop = new AutoResetEvent(false);
        private SurveySettings m_CurrentSurveySettings;
        /// <summary>
        /// Rotating index in the range 0 to 4 read by GetDynamicParametersForEnvironmentSetup,
        /// which advances it by one on every call.
        /// </summary>
        private int m_DotIndex;
        /// <summary>
        /// Counts monitor ticks while the hub is still running but the last status is not
        /// NTRIPRunning; when it reaches ten, a correction switch is requested and it returns to
        /// zero.
        /// </summary>
        private int m_RtkCounter;
        /// <summary>
        /// Last cumulative byte total passed to ReportDataReceived. Zero means no total has been
        /// seen since the last start or end, so the next total is taken as it is.
        /// </summary>
        private long m_ReceiveBytes;
        /// <summary>
        /// Last status pushed through UpdateConnectionStatus; CheckEnviromentMonitorStatus reads it
        /// and passes it to SwitchingCorrection.
        /// </summary>
        private GPRSNtripStartStatus m_NtripStatus;
        /// <summary>
        /// The interval is 60000 ms at construction, but EnableTimerSurveyMonitor overwrites it
        /// with 10000 or 30000 ms before each start.
        /// </summary>
        private System.Timers.Timer m_RestartTimer = new System.Timers.Timer(1000 * 60);
        /// <summary>
        /// Set when the hub start found no position in time. The next monitor tick then waits for a
        /// position and restarts the survey instead of checking the correction.
        /// </summary>
        private bool m_NeedSurveyRestart;
        /// <summary>
        /// Serializes StartSurvey, Reconnect, EndSurvey, DisconnectCorrectionSource and the timer
        /// path. EndSurvey probes it to learn whether a start is in progress.
        /// </summary>
        private readonly object m_SyncEndSurvey = new object();

        internal RtkSurveyController(CatalystSensor sensor)
        {
            // Only the sensor is stored; the timer handler is attached later, in
            // EnableTimerSurveyMonitor.
            m_Catalyst = sensor;
        }

        /// <summary>
        /// Clears the current survey settings and marks the RTK survey as not started,
        /// so that a failed survey can be started again.
        /// </summary>
        public void ResetFailedSurvey()
        {
            lock (m_SyncSurveyState)
            {
                m_CurrentSurveySettings = null;
            }
            // The state is written outside both locks, so it does not wait for a start or an end
            // that is in progress on another thread.
            SurveyState = SurveyState.NotStarted;
            m_Catalyst.ErrorLog("CatalystSensor", "TriggerFailedSurveyRestart");
        }

        /// <summary>
        /// Returns the settings of the running or starting survey. It is null before a start, after
        /// EndSurvey, after a failed start and after ResetFailedSurvey, and it is read without
        /// taking m_SyncSurveyState.
        /// </summary>
        public override SurveySettings SurveySettings
        {
            get
            {
                return m_CurrentSurveySettings;
            }
        }

        /// <summary>
        /// Lazy iterator: EnsureConnected runs when enumeration begins, not at the call. Controller
        /// internet is offered when the sensor reports controller internet permission, and RTX
        /// satellite when it reports internet permission, so both, one or none may be returned.
        /// </summary>
        public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
        {
            m_Catalyst.EnsureConnected();

            if (m_Catalyst.HasControllerInternetPermission())
            {
                yield return LinkParameterType.ControllerInternet;
            }

            if (m_Catalyst.HasInternetPermission())
            {
                yield return LinkParameterType.RTXSatellite;
            }

            yield break;
        }

        /// <summary>
        /// Also lazy, so the ArgumentException for an unsupported link type is thrown on the first
        /// MoveNext, not at the call. For controller internet each source appears only if the
        /// sensor reports the matching capability; RTX satellite yields exactly RTXViaSatellite.
        /// </summary>
        public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
        {
            m_Catalyst.EnsureConnected();

            if (IsSupported(linkParameterType) == false) throw new System.ArgumentException("Given link parameter type is not supported.", "linkParameterType");

            if (linkParameterType == LinkParameterType.ControllerInternet)
            {
                if (m_Catalyst.SupportsNTrip() == true)
                {
                    yield return CorrectionDataSourceType.NTRIP;
                }

                if (m_Catalyst.SupportsDirectIP() == true)
                {
                    yield return CorrectionDataSourceType.ExternalCorrectionProviderViaTcp;
                }

                if (m_Catalyst.SupportsBrimetoHubCorrection() == true)
                {
                    yield return CorrectionDataSourceType.BrimetoHubCorrection;
                }

                if (m_Catalyst.IsBrimetoCorrectionHubSupportRTXviaInternet() == true)
                {
                    yield return CorrectionDataSourceType.RTXViaIP;
                }
            }

            if (linkParameterType == LinkParameterType.RTXSatellite)
            {
                yield return CorrectionDataSourceType.RTXViaSatellite;
            }

            yield break;
        }

        /// <summary>
        /// No RTK feature types are offered; the only effect is the connection check on the first
        /// enumeration, which matches CreateRtkFeature always throwing.
        /// </summary>
        public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType)
        {
            m_Catalyst.EnsureConnected();
            yield break;
        }

        /// <summary>
        /// This method is not an iterator, so its checks run at the call. The controller internet
        /// settings receive the Reconnect callback, which lets whoever holds them restart the
        /// running survey with the same settings.
        /// </summary>
        public override ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
        {
            m_Catalyst.EnsureConnected();

            if (IsSupported(linkParameterType) == false) throw new System.ArgumentException("Given link parameter type is not supported.", "linkParameterType");

            if (linkParameterType == LinkParameterType.ControllerInternet)
            {
                return new LinkParameterControllerInternetSettings(Reconnect);
            }
            if (linkParameterType == LinkParameterType.RTXSatellite)
            {
                return new LinkParameterRTXSatelliteSettings();
            }

            throw new System.ArgumentException("Invalid linkParameterType.", "linkParameterType");
        }

        private void Reconnect()
        {
            // Since this can be called by user thread
            // we serialize it.
            lock (m_SyncEndSurvey)
            {
                m_Catalyst.EnsureConnected();

                // Reconnect runs StartSurvey with the current settings. Because the state is
                // Running with a controller internet link, IsOkToStartSurvey returns true and
                // StartSurvey exits RTK mode before starting again. StartSurvey takes
                // m_SyncEndSurvey again on the same thread, which Monitor allows.
                if (SurveyState != SurveyState.Running || SurveySettings == null)
                {
                    throw new System.NotSupportedException("No RTK Survey running to reconnect.");
                }

                if (SurveySettings.LinkParameter.Type != LinkParameterType.ControllerInternet)
                {
                    throw new System.NotSupportedException("Reconnect works only when current LinkParameter is ControllerInternet.");
                }

                StartSurvey(SurveySettings);
            }
        }

        /// <summary>
        /// Builds an empty settings object for the chosen source. NTRIP and direct TCP receive the
        /// list from SupportedCorrectionFormats, and hub correction receives the driver license.
        /// Unlike CreateLinkParameter, no support check is made here.
        /// </summary>
        public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
        {
            m_Catalyst.EnsureConnected();

            if (correctionDataSourceType == CorrectionDataSourceType.NTRIP)
            {
                return new CorrectionDataSourceNTRIPSettings(SupportedCorrectionFormats());
            }

            if (correctionDataSourceType == CorrectionDataSourceType.ExternalCorrectionProviderViaTcp)
            {
                return new CorrectionDataSourceDirectIPSettings(SupportedCorrectionFormats());
            }

            if (correctionDataSourceType == CorrectionDataSourceType.BrimetoHubCorrection)
            {
                return new CorrectionDataSourceBrimetoHubSettings(m_Catalyst.Driver.License);
            }

            if (correctionDataSourceType == CorrectionDataSourceType.RTXViaSatellite)
            {
                return new CorrectionDataSourceRtxViaSatelliteSettings();
            }

            if (correctionDataSourceType == CorrectionDataSourceType.RTXViaIP)
            {
                return new CorrectionDataSourceRtxViaIpSettings();
            }

            throw new System.ArgumentException("Invalid correction data source type.", "Correction data source type");
        }

        private class CorrectionFormatMap : MappingTable<CorrectionFormatMap, CorrectionDataFormat, CorrectionDataType> { }

        /// <summary>
        /// Fixed list of five formats handed to the NTRIP and direct TCP settings objects, yielded
        /// in this order.
        /// </summary>
        private IEnumerable<CorrectionDataFormat> SupportedCorrectionFormats()
        {
            yield return CorrectionDataFormat.RTCM_16;
            yield return CorrectionDataFormat.RTCM_18;
            yield return CorrectionDataFormat.CMR;
            yield return CorrectionDataFormat.CMR1;
            yield return CorrectionDataFormat.CMRPLUS;
            yield break;
        }

        public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
        {
            // No feature types are listed, so every requested type is rejected.
            throw new System.ArgumentException("The given RTK feature type is not supported.", "rtkFeatureType");
        }

        public override bool IsDatumTransformationSupported()
        {
            // Needs both the advanced GNSS license and a non-null transformation factory on the
            // driver. The license is checked first, so the factory is not read when the license is
            // refused.
            return m_Catalyst.Driver.License.IsGNSSAdvancedAllowed() == true && (((ITransformationFactoryContainer)m_Catalyst.Driver).TransformationFactory != null);
        }

        /// <summary>
        /// Runs the whole start under m_SyncEndSurvey. On success the state moves from Starting to
        /// Running. Any exception inside the start branch clears the settings and returns the state
        /// to NotStarted before it is rethrown.
        /// </summary>
        public override void StartSurvey(SurveySettings rtkSurveySettings)
        {
            lock (m_SyncEndSurvey)
            {
                m_Catalyst.EnsureConnected();
                m_Catalyst.PrepareSurveyStart();
                // Reset so that the first ReportDataReceived total after the start is taken whole,
                // not as a difference from the previous survey's total.
                m_ReceiveBytes = 0;

                // Runs before any state change, so if it throws, the current state and settings
                // are left as they were.
                CheckSettings(rtkSurveySettings);

                // A survey running over the controller internet is stopped before it is started again
                if (IsOkToStartSurvey(rtkSurveySettings) == true)
                {
                    // The monitor timer and the sensor's survey monitor flag are turned off before
                    // RTK mode is exited, so no restart tick works on the old survey.
                    EnableTimerSurveyMonitor(false, 0);
                    SurveyState = SurveyState.Stopping;
                    m_Catalyst.MakeSureExitRTKMode();
                    m_ReceiveBytes = 0;
                    SurveyState = SurveyState.NotStarted;
                }

                // After a restart the state is NotStarted here. A survey in Starting or Stopping,
                // or a Running survey over RTX satellite, ends with this exception.
                if (SurveyState != SurveyState.NotStarted)
                {
                    throw new OperationNotSupportedException("An RTK survey is already running.");
                }

                lock (m_SyncSurveyState)
                {
                    try
                    {
                        // Clears a cancel left over from an earlier CancelStartSurvey, so it
                        // cannot cut short this start's correction wait.
                        m_AREReceiveStop.Reset();
                        SurveyState = SurveyState.Starting;
                        // The settings are stored before the branch runs, so SurveySettings and
                        // the timer handler see them while the start is in progress.
                        m_CurrentSurveySettings = rtkSurveySettings;

                        if (m_CurrentSurveySettings.LinkParameter.Type == LinkParameterType.ControllerInternet)
                        {
                            if (m_CurrentSurveySettings.CorrectionDataSource.Type == CorrectionDataSourceType.NTRIP)
                            {
                                StartSurveyOverInternet(rtkSurveySettings);
                            }
                            else if (m_CurrentSurveySettings.CorrectionDataSource.Type == CorrectionDataSourceType.ExternalCorrectionProviderViaTcp)
                            {
                                StartOverDirectIP((CorrectionDataSourceDirectIPSettings)m_CurrentSurveySettings.CorrectionDataSource);
                            }
                            else if (m_CurrentSurveySettings.CorrectionDataSource.Type == CorrectionDataSourceType.BrimetoHubCorrection)
                            {
                                // Hub correction: when local user settings are enabled and the
                                // sensor supports NTRIP, a configured NTRIP or direct IP
                                // connection replaces the hub. An InvalidParamter status from
                                // ManageLocalInternetSettings means there is no local connection,
                                // and the hub start follows.
                                CorrectionDataSourceBrimetoHubSettings brimetoHubRTK = (CorrectionDataSourceBrimetoHubSettings)rtkSurveySettings.CorrectionDataSource;

                                bool needRTXViaSatStart = true;

                                if (brimetoHubRTK.UseLocalSettings)
                                {
                                    // The SBAS state is applied from these settings whether or not
                                    // the sensor supports NTRIP.
                                    CorrectionUserSettings userCorrectionSettings = Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionUserSettings.Load(m_Catalyst.Driver.License as IApplicationLicenseV2);

                                    // Enable or disable SBAS as per UI Settings
                                    SyncSbasWithLocalSettings(userCorrectionSettings);

                                    if (m_Catalyst.SupportsNTrip())
                                    {
                                        // If Local Settings for internet are ok, use settings via Hub NTRIP or Local NTRIP as per Settings
                                        ConnectionStatus ntripStatus = ManageLocalInternetSettings(rtkSurveySettings, brimetoHubRTK, userCorrectionSettings);
                                        if (ntripStatus != ConnectionStatus.InvalidParamter)
                                        {
                                            //throw error or success, but if failed with internet set NtripStatus so it will not retry
                                            InternetConnectError(ntripStatus);
                                            // Reached only when the local connection succeeded,
                                            // because InternetConnectError throws on any other
                                            // status, including InvalidMountpoint for an NTRIP
                                            // setting without a mount point.
                                            needRTXViaSatStart = false;
                                            UpdateConnectionStatus(brimetoHubRTK, GPRSNtripStartStatus.NTRIPRunning);
                                        }
                                    }
                                }

                                if (needRTXViaSatStart)
                                {
                                    StartOverHubCorrection(brimetoHubRTK);
                                }
                            }
                            else if (m_CurrentSurveySettings.CorrectionDataSource.Type == CorrectionDataSourceType.RTXViaIP)
                            {
                                StartRtkOverRtxViaIp(rtkSurveySettings);
                            }
                        }
                        else if (m_CurrentSurveySettings.LinkParameter.Type == LinkParameterType.RTXSatellite)
                        {
                            // The cast checks only that the source matches the RTX satellite link.
                            // Another source type throws InvalidCastException, which the catch
                            // below turns into a failed start.
                            _ = (CorrectionDataSourceRtxViaSatelliteSettings)m_CurrentSurveySettings.CorrectionDataSource;
                            m_Catalyst.InfoLog("CatalystSensor", "Start RTX via SV");
                            m_Catalyst.EnableRTXServiceViaSat();
                        }
                        else
                        {
                            throw new System.ArgumentException("Invalid link type.", "rtkSurveySettings");
                        }
                    }
                    catch (System.Exception)
                    {
                        // Clearing the settings also keeps a later timer tick from restarting a
                        // start that failed.
                        m_CurrentSurveySettings = null;
                        SurveyState = SurveyState.NotStarted;
                        throw;
                    }
                }
                // Set after m_SyncSurveyState is released. A hub start that was deferred for lack
                // of a position also reaches Running here, and the timer then finishes the start.
                SurveyState = SurveyState.Running;
            }
        }

        /// <summary>
        /// Starts hub correction or defers it. When NTRIP is supported or RTX fallback is
        /// requested, it waits up to 20 s for a position; without one it arms the monitor every 10
        /// s and returns normally. Otherwise StartRtkOverHub runs and InternetConnectError throws
        /// on failure; with NTRIP support and UseSurveyMonitor the monitor is then armed every 30
        /// s.
        /// </summary>
        private void StartOverHubCorrection(CorrectionDataSourceBrimetoHubSettings brimetoHubCorrection)
        {
            // Cleared so that a flag left from an earlier deferred start cannot make the next
            // monitor tick restart this survey.
            m_NeedSurveyRestart = false;
            UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoHubRTKStarting);

            bool supportNtrip = m_Catalyst.SupportsNTrip();

            if (supportNtrip || brimetoHubCorrection.UseRTXFallBack)
            {
                UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.NTRIPStarting);
                m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHubRTK WaitOnCurrentPosition");

                if (m_Catalyst.WaitForPosition(20000) == false)
                {
                    // No position yet, the survey monitor starts the survey later
                    m_NeedSurveyRestart = true;
                    EnableTimerSurveyMonitor(true, 10000);
                    m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHubRTK Start Position timer");
                    UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoHubRTKConnecting);
                    return;
                }
            }

            ConnectionStatus status = StartRtkOverHub(brimetoHubCorrection, supportNtrip);
            InternetConnectError(status);

            if (supportNtrip && brimetoHubCorrection.UseSurveyMonitor == true)
            {
                EnableTimerSurveyMonitor(true, 30000);
            }
        }

        /// <summary>
        /// When the NTRIP settings have no mount point, the source table is fetched from the server
        /// and offered to the settings object, whose RequestMountPoint returns the chosen entry. A
        /// fetch error, an empty table or an empty choice each fails the start with
        /// ArgumentException. The connection is then started by StartOverNtrip.
        /// </summary>
        private void StartSurveyOverInternet(SurveySettings rtkSurveySettings)
        {
            var setting = (ICorrectionDataSourceNTRIPSettings)rtkSurveySettings.CorrectionDataSource;

            if (string.IsNullOrEmpty(setting.MountPoint))
            {
                CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)setting;
                ntrip.OnConnectionStatusChanged(new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus.ConnectingToMountPointTable));
                List<MountPointRecord> mountRecords;

                try
                {
                    mountRecords = SourceTableClient.GetMountPoints(setting.ServerAddress, setting.ServerPort, setting.User, setting.Password);
                }
                catch (Exception e)
                {
                    // Wrapping keeps the cause as the inner exception while callers see one
                    // exception type for every fetch failure.
                    throw new ArgumentException("Error in fetching mount point list", e);
                }

                if (mountRecords == null || mountRecords.Count == 0)
                {
                    throw new ArgumentException("Error in fetching mount point list");
                }

                // Each record is turned into a string array because RequestMountPoint takes a
                // function returning rows of strings; the lambda returns the table already built.
                var table = new List<string[]>();
                foreach (var record in mountRecords)
                {
                    table.Add(record.ToArray());
                }
                ntrip.MountPoint = ntrip.RequestMountPoint(() => table);

                // setting and ntrip are the same object, so this tests the value just assigned.
                if (string.IsNullOrEmpty(setting.MountPoint))
                {
                    throw new ArgumentException("No mount point.");
                }
            }

            StartOverNtrip((CorrectionDataSourceNTRIPSettings)rtkSurveySettings.CorrectionDataSource);
        }

        /// <summary>
        /// Starts a connection from the user's local correction settings and returns its status.
        /// NTRIP needs a mount point, and without one it returns InvalidMountpoint without
        /// connecting; DirectIP connects with address and port only. Disabled and unknown types
        /// return InvalidParamter, which the caller reads as no local connection.
        /// </summary>
        private ConnectionStatus ManageLocalInternetSettings(SurveySettings surveySettings, CorrectionDataSourceBrimetoHubSettings brimetoHubCorrection, CorrectionUserSettings settings)
        {
            switch (settings.CorrectionType)
            {
                case CorrectionUserType.NTRIP:
                    if (string.IsNullOrEmpty(settings.MountPoint))
                    {
                        return ConnectionStatus.InvalidMountpoint;
                    }

                    UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoHubRTKStarting);

                    m_Catalyst.InfoLog("CatalystSensor", "Found local ntrip settings. Overwriting brimeto correction hub.");
                    UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.NTRIPStarting);
                    return m_Catalyst.StartNtrip(settings.ServerAddress, settings.ServerPort, settings.MountPoint, settings.User, settings.Password, true);
                case CorrectionUserType.DirectIP:
                    m_Catalyst.InfoLog("CatalystSensor", "Found local directIP settings. Overwriting brimeto correction hub.");
                    UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.NTRIPStarting);
                    return m_Catalyst.Connect(settings.ServerAddress, settings.ServerPort);
                case CorrectionUserType.Disabled:
                    m_Catalyst.InfoLog("CatalystSensor", "Found local internet settings that are disabled. Using brimeto correction hub.");
                    break;
                default:
                    m_Catalyst.ErrorLog("CatalystSensor", "Parsing error of local internet settings, unknown protocol");
                    break;
            }

            return ConnectionStatus.InvalidParamter;
        }

        private void SyncSbasWithLocalSettings(CorrectionUserSettings settings)
        {
            // Writes to the device only when its SBAS state differs from the saved setting.
            if (m_Catalyst.IsSBASEnabled() != settings.IsSbasEnabled)
            {
                m_Catalyst.SetSBASEnabled(settings.IsSbasEnabled);
            }
        }

        /// <summary>
        /// Returns null without the advanced GNSS license, without a transformation factory, or
        /// when local settings are requested and SyncGeodataFiles fails. With local settings, NTRIP
        /// and DirectIP set the source frame, and the target frame is taken from the local settings
        /// whatever the correction type.
        /// </summary>
        public override IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings)
        {
            if (m_Catalyst.Driver.License.IsGNSSAdvancedAllowed() == false)
            {
                return null;
            }

            ITransformationFactory factory = (m_Catalyst.Driver as ITransformationFactoryContainer)?.TransformationFactory;
            if (factory == null)
            {
                return null;
            }

            IDatumTransformationTimeDependent ret = CreateDatumTransformationInternal(useLocalSettings, factory);
            // The transformation is built before the geodata sync, so a failed sync discards it.
            if (useLocalSettings)
            {
                if (SyncGeodataFiles(m_Catalyst) == false)
                    return null;

                var settings = CorrectionUserSettings.Load(m_Catalyst.Driver.License as IApplicationLicenseV2);
                switch (settings.CorrectionType)
                {
                    case CorrectionUserType.NTRIP:
                    case CorrectionUserType.DirectIP:
                        // Reference frame from the local correction settings
                        ret.SourceFrame.ReferenceFrameId = settings.ReferenceFrameID;
                        // A stored epoch fixes the source epoch: for example, an epoch of 2010.0
                        // gives Epoch 2010.0 with ReferenceFrameEpoch.Value. Without a stored
                        // epoch the frame is marked SeparateEpoch and Epoch is not set here.
                        if (settings.ReferenceFrameEpoch != null)
                        {
                            ret.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.Value;
                            ret.SourceFrame.Epoch = (double)settings.ReferenceFrameEpoch.Value;
                        }
                        else
                        {
                            ret.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.SeparateEpoch;
                        }
                        break;
                    case CorrectionUserType.Disabled:
                        // No Settings
                        break;
                }

                ret.TargetFrame.ReferenceFrameId = settings.TargetReferenceFrameID;
                ret.TargetFrame.ReferenceFrameEpoch = settings.TargetReferenceFrameEpoch;
            }
            return ret;
        }

        public override bool IsVerticalAdjustmentSupported()
        {
            // Depends only on the license; unlike IsDatumTransformationSupported, the
            // transformation factory is not checked.
            return m_Catalyst.Driver.License.IsGNSSAdvancedAllowed();
        }

        /// <summary>
        /// Decides whether StartSurvey must stop a survey first. It returns true only when the
        /// state is none of Starting, NotStarted or Stopping and the link is controller internet;
        /// null settings give false. For example, Running over RTX satellite gives false, so
        /// StartSurvey then throws that a survey is already running.
        /// </summary>
        private bool IsOkToStartSurvey(SurveySettings rtkSurveySettings)
        {
            if (rtkSurveySettings == null)
            {
                return false;
            }

            if (SurveyState == SurveyState.Starting)
            {
                return false;
            }
            else if (SurveyState == SurveyState.NotStarted || SurveyState == SurveyState.Stopping)
            {
                return false;
            }
            else
            {
                // Only a survey over the controller internet may be restarted
                if (rtkSurveySettings.LinkParameter.Type == LinkParameterType.ControllerInternet)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private bool IsValidPort(int port)
        {
            // Inclusive range: 0 and 65535 pass, while -1 and 65536 fail.
            return port >= 0 && port <= 65535;
        }

        /// <summary>
        /// Rejects a missing address, a missing mount point or an out-of-range port, and replaces
        /// null credentials with empty strings. It then reports NTRIPStarting, starts NTRIP on the
        /// sensor, and reports NTRIPRunning only if InternetConnectError did not throw. These
        /// events go to the settings object directly, so m_NtripStatus is not changed.
        /// </summary>
        private void StartOverNtrip(CorrectionDataSourceNTRIPSettings ntrip)
        {
            if (string.IsNullOrEmpty(ntrip.ServerAddress) == true ||
                this.IsValidPort(ntrip.ServerPort) == false ||
                string.IsNullOrEmpty(ntrip.MountPoint) == true)
            {
                throw new System.ArgumentException("Invalid RTK Parameters");
            }

            if (ntrip.User == null)
            {
                ntrip.User = string.Empty;
            }
            if (ntrip.Password == null)
            {
                ntrip.Password = string.Empty;
            }

            ((CorrectionDataSourceAdvancedTCP)ntrip).OnConnectionStatusChanged(
                new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus.NTRIPStarting)
            );

            ConnectionStatus status = m_Catalyst.StartNtrip(ntrip.ServerAddress, ntrip.ServerPort, ntrip.MountPoint, ntrip.User, ntrip.Password, true);
            m_Catalyst.ErrorLog("CatalystSensor", "Start NTRIP");

            InternetConnectError(status);

            ((CorrectionDataSourceAdvancedTCP)ntrip).OnConnectionStatusChanged(
                new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus.NTRIPRunning)
            );
        }

        /// <summary>
        /// NTRIPStarting is raised before validation, so invalid parameters still produce that
        /// event before the exception. As with NTRIP, m_NtripStatus is not updated on this path.
        /// </summary>
        private void StartOverDirectIP(CorrectionDataSourceDirectIPSettings directIP)
        {
            ((CorrectionDataSourceAdvancedTCP)directIP).OnConnectionStatusChanged(
                new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus.NTRIPStarting)
            );

            if (string.IsNullOrEmpty(directIP.ServerAddress) == true || IsValidPort(directIP.ServerPort) == false)
            {
                throw new System.ArgumentException("Invalid RTK Parameters");
            }

            var status = m_Catalyst.Connect(directIP.ServerAddress, directIP.ServerPort);

            m_Catalyst.InfoLog("CatalystSensor", "Start DirectIP");

            InternetConnectError(status);

            ((CorrectionDataSourceAdvancedTCP)directIP).OnConnectionStatusChanged(
                new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus.NTRIPRunning)
            );
        }

        /// <summary>
        /// Tries correction sources in order and returns the last status. With NTRIP support it
        /// starts the hub and waits up to 10 s for correction bytes. With RTX fallback and a status
        /// still not Success, it tries RTX over IP, then RTX over satellite, which counts as
        /// Success without any status from the device. Without NTRIP support or fallback it returns
        /// Unknown.
        /// </summary>
        private ConnectionStatus StartRtkOverHub(CorrectionDataSourceBrimetoHubSettings brimetoHubCorrection, bool supportNtrip)
        {
            ConnectionStatus status = ConnectionStatus.Unknown;
            // Reset before the start so that bytes reported by an earlier connection cannot
            // satisfy the wait below.
            m_MrReceivedCorrection.Reset();
            m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHub Correction");

            if (supportNtrip)
            {
                m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHubRTK");
                status = m_Catalyst.StartBrimetoCorrectionHub(GetDynamicParametersForEnvironmentSetup());

                if (status == ConnectionStatus.Success)
                {
                    UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoHubRTKConnecting);
                    if (!WaitCorrectionStart(10000))
                    {
                        // WaitCorrectionStart also returns false when a cancel sets
                        // m_AREReceiveStop, so a cancelled start is reported as OutsideVrsNetwork
                        // and the hub is stopped.
                        status = ConnectionStatus.OutsideVrsNetwork;
                        m_Catalyst.StopBrimetoCorrectionHub();
                        m_Catalyst.ErrorLog("CatalystSensor", "Start BrimetoHubRTK failed");
                    }
                    else
                    {
                        UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.NTRIPRunning);
                        m_Catalyst.InfoLog("CatalystSensor", "BrimetoHubRTK running");
                    }
                }
                else if (status == ConnectionStatus.OutsideVrsNetwork)
                {
                    m_Catalyst.ErrorLog("CatalystSensor", "Start BrimetoHubRTK failed, outside VRS network");
                }
            }

            if (brimetoHubCorrection.UseRTXFallBack)
            {
                // For Fall Back
                if (m_Catalyst.IsBrimetoCorrectionHubSupportRTXviaInternet() == true)
                {
                    // In case of RTX over WiFi detect it first
                    if (status != ConnectionStatus.Success)
                    {
                        UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoRCOREViaIPConnecting);

                        m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHubRTX via IP");
                        status = m_Catalyst.EnableRTXServiceViaIP(GetDynamicParametersForEnvironmentSetup());
                        if (status == ConnectionStatus.Success)
                        {
                            UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoRCOREViaIPRunning);
                            m_Catalyst.InfoLog("CatalystSensor", "BrimetoHubRTX via IP running");
                        }
                    }
                }

                // Not RTX over Internet
                if (m_Catalyst.IsBrimetoCorrectionHubSupportRTXviaSatellite() == true)
                {
                    if (status != ConnectionStatus.Success)
                    {
                        UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoRCOREViaSVConnecting);
                        m_Catalyst.InfoLog("CatalystSensor", "Start BrimetoHubRTX via SV");
                        m_Catalyst.EnableRTXServiceViaSat();
                        status = ConnectionStatus.Success;
                        UpdateConnectionStatus(brimetoHubCorrection, GPRSNtripStartStatus.BrimetoRCOREViaSVRunning);
                        m_Catalyst.InfoLog("CatalystSensor", "BrimetoHubRTX via SV running");
                    }
                }
            }

            return status;
        }

        private bool WaitCorrectionStart(int millisecondsTimeout)
        {
            // WaitAny returns 0 only for m_MrReceivedCorrection; the stop event (index 1) and
            // WaitTimeout give false. If both events are signalled, WaitAny reports the lower
            // index, so received data wins.
            if (WaitHandle.WaitAny(new WaitHandle[] { m_MrReceivedCorrection, m_AREReceiveStop }, millisecondsTimeout) == 0)
                return true;
            return false;
        }

        private void UpdateConnectionStatus(CorrectionDataSourceBrimetoHubSettings brimetoHubCorrection, GPRSNtripStartStatus status)
        {
            // Keeps m_NtripStatus in step with the last event raised on the hub settings, since
            // the monitor's decisions depend on this field.
            m_NtripStatus = status;
            brimetoHubCorrection.OnConnectionStatusChanged(new NtripConnectionStatusChangedEventArgs(m_NtripStatus));
        }

        private void EnableTimerSurveyMonitor(bool on, long period)
        {
            // Removing the handler before adding it leaves exactly one subscription however often
            // the timer is armed. Turning it off only stops the timer, and the period is then
            // ignored.
            m_Catalyst.SetSurveyMonitorActive(on);
            if (on)
            {
                m_RestartTimer.Interval = period;
            }
            if (!on)
            {
                m_RestartTimer.Stop();
            }
            else
            {
                m_RestartTimer.Elapsed -= OnTimerElapsed;
                m_RestartTimer.Elapsed += new ElapsedEventHandler(OnTimerElapsed);
                m_RestartTimer.Start();
            }
        }

        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            // Takes both locks in the same order as StartSurvey, so a tick during a start or an
            // end waits until that call finishes. Overlapping ticks are serialized by the same
            // locks.
            lock (m_SyncEndSurvey)
            lock (m_SyncSurveyState)
            {
                // Event is not triggered by state machine
                if (m_CurrentSurveySettings != null)
                {
                    // After EndSurvey or a failed start the settings are null, so a late tick does
                    // nothing. Only hub correction settings are handed to the monitor check.
                    if (m_CurrentSurveySettings.CorrectionDataSource is CorrectionDataSourceBrimetoHubSettings)
                    {
                        if (CheckEnviromentMonitorStatus())
                        {
                            try
                            {
                                StartSurvey(m_CurrentSurveySettings);
                                return;
                            }
                            catch (Exception exc)
                            {
                                // A failed restart is logged and not thrown, because the timer
                                // thread has no caller to receive the exception.
                                m_Catalyst.ErrorLog("CatalystSensor", exc, "SurveyMonitor cannot start survey : " + exc.Message);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when StartSurvey should run again: after a deferred start once a
        /// position arrives within 2 s, or when the hub has stopped while the last status was
        /// NTRIPRunning. While the hub still runs without that status, every tenth call asks the
        /// sensor to switch correction and still returns false.
        /// </summary>
        private bool CheckEnviromentMonitorStatus()
        {
            if (m_NeedSurveyRestart)
            {
                // Wait for a position before the survey is started again
                if (m_Catalyst.WaitForPosition(2000) == false)
                {
                    return false;
                }

                // Cleared before returning so that the next tick goes back to the correction
                // checks.
                m_NeedSurveyRestart = false;
                return true;
            }

            if (m_Catalyst.IsBrimetoCorrectionHubStopped())
            {
                switch (m_NtripStatus)
                {
                    case GPRSNtripStartStatus.NTRIPRunning:
                        m_Catalyst.InfoLog("CatalystSensor", "CheckEnvironment-NTRIPRunning-Retry.");
                        return true;
                    case GPRSNtripStartStatus.BrimetoRCOREViaIPRunning:
                        m_Catalyst.InfoLog("CatalystSensor", "CheckEnvironment-RTXViaIPRunning-Todo.");
                        return false;
                    case GPRSNtripStartStatus.BrimetoRCOREViaSVRunning:
                        m_Catalyst.InfoLog("CatalystSensor", "CheckEnvironment-RTXViaSatelliteRunning-Todo.");
                        return false;
                    default:
                        return false;
                }
            }
            else
            {
                // RTK is running, so no need to switch
                if (m_NtripStatus == GPRSNtripStartStatus.NTRIPRunning)
                {
                    m_Catalyst.InfoLog("CatalystSensor", "CheckEnvironment-RTK is good enough");
                    return false;
                }

                // Now wait for 10 timer hit
                m_RtkCounter++;
                // The counter carries across ticks, so with the 30 s monitor period the switch is
                // requested about every 10 × 30000 ms = 300000 ms.
                if (m_RtkCounter >= 10)
                {
                    m_RtkCounter = 0;
                }
                else
                {
                    return false;
                }
            }

            // Lets start now
            m_Catalyst.SwitchingCorrection(m_NtripStatus, GetDynamicParametersForEnvironmentSetup());

            return false;
        }

        /// <summary>
        /// Picks the stream from the settings. Three fixed streams connect to a fixed host, port
        /// and stream name, while RTXAUTO uses the same call as the hub fallback with a rotated
        /// parameter string. An undefined stream throws before any connection, and a failed status
        /// throws through InternetConnectError.
        /// </summary>
        private void StartRtkOverRtxViaIp(SurveySettings surveySettings)
        {
            if (m_Catalyst.IsBrimetoCorrectionHubSupportRTXviaInternet() == false)
            {
                throw new ArgumentException("RTX via Ip is not supported");
            }

            var settings = (CorrectionDataSourceRtxViaIpSettings)surveySettings.CorrectionDataSource;

            // Overwritten in every case that does not throw.
            ConnectionStatus status = ConnectionStatus.Success;

            switch (settings.Stream)
            {
                case RTXDataStream.RTXIP:
                    status = m_Catalyst.EnableRTXViaIpServiceEx("rtx-caster.example", 2101, "RTXIP");
                    m_Catalyst.ErrorLog("CatalystSensor", "Start RTXDataStream.RTXIP");
                    break;
                case RTXDataStream.RTXEU:
                    status = m_Catalyst.EnableRTXViaIpServiceEx("rtx-caster.example", 2102, "RTXEU");
                    m_Catalyst.ErrorLog("CatalystSensor", "Start RTXDataStream.RTXEU");
                    break;
                case RTXDataStream.RTXNA:
                    status = m_Catalyst.EnableRTXViaIpServiceEx("rtx-caster.example", 2102, "RTXNA");
                    m_Catalyst.ErrorLog("CatalystSensor", "Start RTXDataStream.RTXNA");
                    break;
                case RTXDataStream.RTXAUTO:
                    status = m_Catalyst.EnableRTXServiceViaIP(GetDynamicParametersForEnvironmentSetup());
                    m_Catalyst.ErrorLog("CatalystSensor", "Start RTXDataStream.RTXAUTO");
                    break;
                default:
                    throw new ArgumentException("RTXDataStream not valid", "Stream");
            }

            InternetConnectError(status);
        }

        /// <summary>
        /// Returns one of five fixed strings, taking them in turn across calls. The table is read
        /// as five consecutive slices of 30, 29, 27, 28 and 30 characters, and slice k starts at
        /// the sum of the lengths before it; for example, slice 2 starts at 30 + 29 = 59. Each
        /// character is shifted by k + 5, with the sign of the shift alternating from one character
        /// to the next.
        /// </summary>
        private string GetDynamicParametersForEnvironmentSetup()
        {
            int index = m_DotIndex;
            string data = "Niy`lmno~Ctmx`R`w^j_jnXjqpydtiGjvfkQgnklVlujkl[hy_iox_MbumzPgzZu^Zf|kmFpg|lK^}bj^Helk{Ug|gzoiqZ]k`ijo]Ndi_{`qhTg}\\]\\u\\y_xen8ukji]XkcnJxl{Zn>{\\jk";
            int[] lengths = { 30, 29, 27, 28, 30 };
            // The modulo keeps the slice index within the five lengths.
            index %= lengths.Length;

            var sb = new StringBuilder();
            int shift = index + 5;
            int start = lengths.Take(index).Sum();
            for (int i = 0; i < lengths[index]; i++)
            {
                sb.Append((char)(data[i + start] - shift));
                shift *= -1;
            }

            // Advanced after use, so five calls go through every slice and the sixth repeats the
            // first.
            m_DotIndex = (m_DotIndex + 1) % 5;
            return sb.ToString();
        }

        /// <summary>
        /// Returns at once on Success. Every other status stops the hub correction on the sensor,
        /// whatever the source, and throws an exception chosen by the status. Callers rely on this
        /// method never returning on failure; for example, the NTRIPRunning report that follows it
        /// is reached only after success.
        /// </summary>
        private void InternetConnectError(com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus status)
        {
            if (status == com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Success)
                return;

            m_Catalyst.StopBrimetoCorrectionHub();

            switch (status)
            {
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.InvalidSocket:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError InvalidSocket");
                    // A single argument is true, and its position follows the status: first for
                    // InvalidSocket, second for InvalidAuthorization, third for InvalidMountpoint
                    // and fourth for OutsideVrsNetwork.
                    throw new NTRIPSetupException(true, false, false, false);
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.InvalidAuthorization:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError InvalidAuthorization");
                    throw new NTRIPSetupException(false, true, false, false);
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.InvalidMountpoint:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError InvalidMountpoint");
                    throw new NTRIPSetupException(false, false, true, false);
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.InternetNotConnected:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError InternetNotConnected");
                    throw new InternetNotConnectedException();
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.InvalidParamter:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError InvalidParamter");
                    throw new InvalidParameterException("Invalid parameter");
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.AlreadyConnected:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError AlreadyConnected");
                    throw new BrasatecException("Already Connected", -1);
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.OutsideVrsNetwork:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError OutsideVrsNetwork");
                    throw new NTRIPSetupException(false, false, false, true);
                case com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus.Timeout:
                    m_Catalyst.ErrorLog("CatalystSensor", "Timeout");
                    throw new OperationTimeoutException("Timeout");
                default:
                    m_Catalyst.ErrorLog("CatalystSensor", "InternetConnectionError Unknown");
                    throw new BrasatecException("Unknown Error in Connecting to Server", -1);
            }
        }

        private void CancelStartSurveyInternal()
        {
            // Ends a pending WaitCorrectionStart, drops a deferred restart so the monitor does not
            // start the survey, and stops the hub correction if the sensor started it. It takes no
            // lock, so it can run while a start holds m_SyncEndSurvey.
            m_AREReceiveStop.Set();
            m_NeedSurveyRestart = false;
            m_Catalyst.StopCorrectionHubIfStarted();
        }

        public override void CancelStartSurvey()
        {
            // SurveyState is not changed here, so a start in progress ends with its own result or
            // exception.
            CancelStartSurveyInternal();
        }

        public override void EndSurvey()
        {
            // TryEnter is only a probe. When the lock is free it is released at once; when it is
            // held, a start or another locked call is running, so its correction wait is cancelled
            // before this thread blocks on the lock below.
            if (Monitor.TryEnter(m_SyncEndSurvey))
            {
                Monitor.Exit(m_SyncEndSurvey);
            }
            else
            {
                // if it was a busy call cancel the running start
                // the lock maybe due to GPRS Started , ReceiveCorrection are locked
                CancelStartSurveyInternal();
            }

            m_Catalyst.InfoLog("CatalystSensor", "End Survey Waiting for synchronization Object");

            // Now Wait Till we get the lock from the other thread
            lock (m_SyncEndSurvey)
            {
                m_Catalyst.EnsureConnected();

                // A survey that never started, or whose start failed, throws here after the cancel
                // above has already run.
                if (SurveyState != SurveyState.Running)
                {
                    throw new OperationNotSupportedException("No RTK survey is running.");
                }

                // The order matters: the monitor is stopped and the settings are cleared before
                // RTK mode is exited, so no tick can restart the survey while it is stopping.
                EnableTimerSurveyMonitor(false, 0);

                SurveyState = SurveyState.Stopping;

                lock (m_SyncSurveyState)
                {
                    m_CurrentSurveySettings = null;
                }

                m_Catalyst.InfoLog("CatalystSensor", "Ending Survey");

                m_Catalyst.MakeSureExitRTKMode();
                m_Catalyst.InfoLog("CatalystSensor", "Survey Ended");
                // Reset so that the next survey's first byte total is reported whole.
                m_ReceiveBytes = 0;
                SurveyState = SurveyState.NotStarted;
            }
        }

        public override void DisconnectCorrectionSource(LinkParameterType linkParameterType)
        {
            lock (m_SyncEndSurvey)
            {
                // Allowed only when no survey is running, starting or stopping; a running survey
                // has to be ended with EndSurvey.
                if (SurveyState != SurveyState.NotStarted)
                {
                    throw new Brimeto.Brasatec.OperationNotSupportedException("RTK survey is already is already started.Use EndSurvey.");
                }

                if (IsSupported(linkParameterType) == false)
                {
                    throw new System.ArgumentException("Given link parameter type is not supported.", "link parameter type");
                }

                m_Catalyst.MakeSureExitRTKMode();
            }
        }

        public void UpdateMountPoints(List<string[]> mountPointTable) { }

        public void PublishReferenceStation(double lat, double lon, double alt, string name, int baseID, double baseAntHeight)
        {
            // Coordinates receives longitude first, then latitude and altitude, the reverse of
            // this method's first two parameters; the last argument is null.
            ReferenceStation referenceStation = new ReferenceStation(new Coordinates(lon, lat, alt), name, baseID, baseAntHeight, null);

            this.OnReferenceStationUpdate(this, new ReferenceStationUpdateEventArgs(referenceStation));

            return;
        }

        /// <summary>
        /// Takes a cumulative byte total and reports the increment to the base class, and any
        /// positive total releases WaitCorrectionStart. For example, totals of 100 and then 250
        /// report 100 and then 150. After StartSurvey or EndSurvey resets m_ReceiveBytes to 0, the
        /// next total is reported whole, and a zero total keeps it at zero.
        /// </summary>
        public void ReportDataReceived(long bytes)
        {
            if (bytes > 0)
            {
                m_MrReceivedCorrection.Set();
            }

            uint receivedBytes;
            if (m_ReceiveBytes == 0)
            {
                receivedBytes = (uint)bytes;
            }
            else
            {
                receivedBytes = (uint)(bytes - m_ReceiveBytes);
            }
            m_ReceiveBytes = bytes;
            base.OnRtkDataReceived(receivedBytes);
        }

        /// <summary>
        /// Returns null without the advanced license. CreateVerticalAdjustmentInternal receives
        /// useLocalSettings by reference and may change it; when the value ends up false, the geoid
        /// grid path is taken from the stored correction settings.
        /// </summary>
        public override IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings)
        {
            m_Catalyst.EnsureConnected();

            if (m_Catalyst.Driver.License.IsGNSSAdvancedAllowed() == false)
            {
                return null;
            }

            IVerticalAdjustment ret = CreateVerticalAdjustmentInternal(ref useLocalSettings, (m_Catalyst.Driver as ITransformationFactoryContainer).TransformationFactory);
            if (useLocalSettings == false)
            {
                CorrectionUserSettings settings = CorrectionUserSettings.Load(m_Catalyst.Driver.License as IApplicationLicenseV2);
                // Need to make sure this doesn't interfere with ability to re-start survey
                ret.GeoidGridFileFullPath = settings.GeoidGridfilePath;
            }
            return ret;
        }

        private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick while the sensor is not connected stops the timer without touching the survey
            // state. Only EnableTimerSurveyMonitor starts the timer again.
            if (m_Catalyst.ConnectionState == Brimeto.Brasatec.Connection.ConnectionState.Connected)
            {
                OnTimedEvent(sender, e);
            }
            else
            {
                // not connected, stop monitoring
                m_RestartTimer.Stop();
            }
        }
    }
}
