/*
 * The sensor talks to the service by filling one field of a protobuf ServiceMethod, sending it
 * through InvokeServiceMethod, and reading the matching ReturnVal field. A null reply or a missing
 * field becomes false, null, ConnectionStatus.Unknown or nothing at all. configurationStore keeps
 * what was asked for: satellite systems, the last successful RTK settings, and the logging state
 * and path. ResetTracking, ResetCatalystData and StartStaticSurvey send that state again.
 * correctionHubStarted and cancelRequested are also shared state: StartBrimetoCorrectionHub and
 * MakeSureExitRTKMode set the first, and EnableRTXServiceViaSat sets the second, which
 * SetLBandCorrection then reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;

namespace Catalyst
{
	/// <summary>
	/// The sensor's requests to the service that the feature classes call, each sending the
	/// ServiceMethod its name gives.
	/// </summary>
	internal partial class CatalystSensor : SensorBase, ISensor2
	{
		/// <summary>
		/// Whether this sensor started the correction hub's RTK session.
		/// </summary>
		private bool correctionHubStarted;

		/// <summary>
		/// The receiver's files whose names match the regular expression; the service is asked for
		/// the list when enumeration starts.
		/// </summary>
		public IEnumerable<string> FindFiles(string pattern)
		{
			// The enumerator starts in state -2, the same state Dispose leaves it in. Owner and
			// Pattern are set in the initializer, so the enumerator has both before it is first
			// used.
			return new FileNameEnumerator(-2) { Owner = this, Pattern = pattern };
		}

		public void OnLowBattery()
		{
			// A low battery is reported through the base class's error event with code -1, so no
			// exception is thrown to the caller.
			base.OnErrorOccurred(new SensorErrorEventArgs(this, new BrasatecException("Low battery", -1)));
		}

		#region capabilities

		/// <summary>
		/// A null reply short-circuits, so answer is never called with null. Each answer lambda
		/// must still check its own ReturnVal field, because the reply may carry a different one.
		/// </summary>
		private bool AskService(ServiceMethod request, ServiceMethodID methodId, Func<ServiceMethodReturnVal, bool> answer)
		{
			ServiceMethodReturnVal response = InvokeServiceMethod(request, methodId);
			return response != null && answer(response);
		}

		public bool IsSbasSupported()
		{
			return AskService(new ServiceMethod { SupportsSBAS = new SupportsSBAS() }, ServiceMethodID.MethodSupportsSbas,
				r => r.SupportsSBASReturnVal != null && r.SupportsSBASReturnVal.IsSbasSupported);
		}

		public bool IsIrnssSupported()
		{
			// The schema has no IRNSS request or support query.
			return false;
		}

		public bool SupportsNTrip()
		{
			return AskService(new ServiceMethod { SupportsNtrip = new SupportsNtrip() }, ServiceMethodID.MethodSupportsNtrip,
				r => r.SupportsNtripReturnVal != null && r.SupportsNtripReturnVal.IsNtripSupported);
		}

		public bool SupportsDirectIP()
		{
			// Direct IP corrections run in the same RTK session as NTRIP, without a mount point.
			return SupportsNTrip();
		}

		/// <summary>
		/// The hub is started through StartRtkSurvey, the same RTK session NTRIP uses, so hub
		/// support follows the NTRIP query.
		/// </summary>
		public bool SupportsBrimetoHubCorrection()
		{
			return SupportsNTrip();
		}

		public bool IsBrimetoCorrectionHubSupportRTXviaInternet()
		{
			return AskService(new ServiceMethod { SupportsRtxViaIp = new SupportsRtxViaIp() }, ServiceMethodID.MethodSupportsRtxIp,
				r => r.SupportsRtxViaIpReturnVal != null && r.SupportsRtxViaIpReturnVal.IsRtxViaIpSupported);
		}

		public bool IsBrimetoCorrectionHubSupportRTXviaSatellite()
		{
			return AskService(new ServiceMethod { SupportsRtxViaLBand = new SupportsRtxViaLBand() }, ServiceMethodID.MethodSupportsRtxLband,
				r => r.SupportsRtxViaLBandReturnVal != null && r.SupportsRtxViaLBandReturnVal.IsRtxViaLbandSupported);
		}

		/// <summary>
		/// PPK support comes from the service's data-logging query. IsPPCSupported reuses this
		/// answer.
		/// </summary>
		public bool IsPPKSupported()
		{
			return AskService(new ServiceMethod { SupportsDataLogging = new SupportsDataLogging() }, ServiceMethodID.MethodSupportsDataLogging,
				r => r.SupportsDataLoggingReturnVal != null && r.SupportsDataLoggingReturnVal.IsDataLoggingSupported);
		}

		public bool IsPPCSupported()
		{
			return IsPPKSupported();
		}

		public bool HasControllerInternetPermission()
		{
			// Only this app's Android permission is checked; no request is sent to the service.
			return Android.App.Application.Context.CheckCallingOrSelfPermission(Android.Manifest.Permission.Internet) == Android.Content.PM.Permission.Granted;
		}

		public bool HasInternetPermission()
		{
			return HasControllerInternetPermission();
		}

		#endregion

		#region satellites

		/// <summary>
		/// This reads the stored choice, not the receiver. It matches GetSbasTracking.
		/// </summary>
		public bool IsSBASEnabled()
		{
			return configurationStore.EnableSbas;
		}

		public void SetSBASEnabled(bool enable)
		{
			SetSbasEnabled(enable);
		}

		public bool GetSbasTracking()
		{
			return configurationStore.EnableSbas;
		}

		public bool GetIrnssTracking()
		{
			return configurationStore.EnableIrnss;
		}

		public void SetSbasEnabled(bool enable)
		{
			// The store takes the requested value whatever SetSatelliteTypeEnabled returns, so
			// ResetTracking later sends it again.
			SetSatelliteTypeEnabled(SatelliteType.Sbas, enable);
			configurationStore.EnableSbas = enable;
		}

		public void SetIrnssEnabled(bool enable)
		{
			SetSatelliteTypeEnabled(SatelliteType.Irnss, enable);
			configurationStore.EnableIrnss = enable;
		}

		/// <summary>
		/// Returns true only when the reply has SetSatelliteTypeReturnVal and IsSatelliteTypeSet is
		/// set.
		/// </summary>
		private bool SetSatelliteTypeEnabled(SatelliteType satelliteType, bool enable)
		{
			ServiceMethod request = new ServiceMethod();
			request.SetSatelliteTypeEnabled = new SetSatelliteTypeEnabled { BlueBottleSatelliteType = satelliteType, IsEnabled = enable };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodSetSatelliteType);
			return response != null && response.SetSatelliteTypeReturnVal != null && response.SetSatelliteTypeReturnVal.IsSatelliteTypeSet;
		}

		/// <summary>
		/// Tracks every satellite system the store has enabled again.
		/// </summary>
		public bool ResetTracking()
		{
			// GPS is always turned on. Using &= instead of && makes every later call run after a
			// failure: if Galileo fails, ok becomes false, but QZSS, SBAS, GLONASS and BeiDou are
			// still sent.
			bool ok = SetSatelliteTypeEnabled(SatelliteType.Gps, true);
			ok &= SetSatelliteTypeEnabled(SatelliteType.Galileo, configurationStore.EnableGalileo);
			ok &= SetSatelliteTypeEnabled(SatelliteType.Qzss, configurationStore.EnableQzss);
			ok &= SetSatelliteTypeEnabled(SatelliteType.Sbas, configurationStore.EnableSbas);
			ok &= SetSatelliteTypeEnabled(SatelliteType.Glonass, configurationStore.EnableGlonass);
			ok &= SetSatelliteTypeEnabled(SatelliteType.Beidou, configurationStore.EnableBeiDou);
			return ok;
		}

		/// <summary>
		/// A third channel chosen without a restart: the service is told which systems to track.
		/// </summary>
		private void ResetCatalystData()
		{
			// Only GLONASS and BeiDou are sent, and their results are ignored. The chosen third
			// channel mode is then copied into ActiveThirdChannelMode, the mode treated as active.
			SetSatelliteTypeEnabled(SatelliteType.Glonass, configurationStore.EnableGlonass);
			SetSatelliteTypeEnabled(SatelliteType.Beidou, configurationStore.EnableBeiDou);
			configurationStore.ActiveThirdChannelMode = configurationStore.ThirdChannelMode;
		}

		#endregion

		#region start

		private AdvancedConfigurationParameter GetAdvancedConfigurationParameterFromBasicConfig()
		{
			ServiceMethod request = new ServiceMethod { GetDefaultAdvancedConfigParameter = new GetDefaultAdvancedConfigParameter() };
			// Returns null when there is no reply or the reply has no
			// GetDefaultAdvancedConfigParameterReturnVal.
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodGetDefaultAdvancedConfigParameter);
			if (response == null || response.GetDefaultAdvancedConfigParameterReturnVal == null)
			{
				return null;
			}
			return response.GetDefaultAdvancedConfigParameterReturnVal.AdvancedConfigurationParameter;
		}

		/// <summary>
		/// The reference frame the VRS network sends its corrections in, as text; null when the
		/// service gives none.
		/// </summary>
		internal string GetVRSReferenceFrame()
		{
			ServiceMethod request = new ServiceMethod { GetVRSReferenceFrame = new GetVRSReferenceFrame() };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodGetVrsReferenceFrame);
			if (response == null || response.GetVRSReferenceFrameReturnVal == null)
			{
				return null;
			}
			return response.GetVRSReferenceFrameReturnVal.ReferenceFrame;
		}

		internal ReferenceFrameInfo ReferenceFrame
		{
			get { return registrationHandler; }
		}

		#endregion

		#region RTK

		/// <summary>
		/// Connects the receiver to an NTRIP caster through the service.
		/// </summary>
		public ConnectionStatus StartNtrip(string server, int port, string mountPoint, string user, string password, bool sendGga)
		{
			// RTK logging is turned on only when basicConfig exists and either logging flag is
			// set. Null texts become empty strings because Google.Protobuf's generated string
			// setters reject null. The port is sent as invariant-culture text, so 2101 becomes
			// "2101". The user agent is "NTRIP " followed by the sensor name.
			RTKSettings settings = new RTKSettings
			{
				IsRtkLoggingEnabled = basicConfig != null && (basicConfig.IsMetisLoggingEnabled || basicConfig.IsATLLoggingEnabled),
				ServerOptions = new ServerOptions
				{
					Fqdn = server ?? string.Empty,
					Port = port.ToString(CultureInfo.InvariantCulture),
					NtripOptions = new NtripOptions
					{
						MountPoint = mountPoint ?? string.Empty,
						UserAgent = "NTRIP " + SensorName,
						UserName = user ?? string.Empty,
						Password = password ?? string.Empty
					}
				}
			};
			return (ConnectionStatus)StartRtkSurvey(settings, sendGga);
		}

		/// <summary>
		/// Direct IP: the receiver reads corrections from a plain TCP server.
		/// </summary>
		public ConnectionStatus Connect(string host, int port)
		{
			// There is no NtripOptions, so no mount point or credentials are sent. GGA is not
			// sent, and RTK logging keeps its protobuf default.
			RTKSettings settings = new RTKSettings
			{
				ServerOptions = new ServerOptions
				{
					Fqdn = host ?? string.Empty,
					Port = port.ToString(CultureInfo.InvariantCulture)
				}
			};
			return (ConnectionStatus)StartRtkSurvey(settings, false);
		}

		/// <summary>
		/// Starts the RTK session; the settings are kept so a restart of the service starts it
		/// again. Returns the ConnectionStatus as a number, 0 for success.
		/// </summary>
		private int StartRtkSurvey(RTKSettings settings, bool sendGga)
		{
			ServiceMethod request = new ServiceMethod();
			request.StartRTKSession = new StartRTKSession { RtkSettings = settings, SendGGA = sendGga };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodStartRtk);
			if (response == null || response.StartRTKReturnVal == null)
			{
				// A missing reply maps to Unknown, and the store keeps whatever configuration it
				// held before.
				return (int)ConnectionStatus.Unknown;
			}

			// Settings are stored only on Success, so a failed attempt leaves the last working
			// configuration for a restart to use.
			if (response.StartRTKReturnVal.ConnectionStatus == ConnectionStatus.Success)
			{
				configurationStore.RtkConfiguration = settings;
				// The sendGga flag is stored in RtkAdvancedConfiguration next to the settings.
				configurationStore.RtkAdvancedConfiguration = sendGga;
			}
			return (int)response.StartRTKReturnVal.ConnectionStatus;
		}

		private void StopRtkSession()
		{
			ServiceMethod request = new ServiceMethod { StopRtkSession = new StopRtkSession() };
			// The reply is ignored, so the caller is never told whether the stop worked.
			InvokeServiceMethod(request, ServiceMethodID.MethodStopRtkSession);
		}

		public void PrepareSurveyStart()
		{
			sessionManager.ResetEvents();
		}

		/// <summary>
		/// Stops whatever correction stream runs (RTK, RTX via IP or L-band), so the receiver leaves RTK.
		/// </summary>
		public void MakeSureExitRTKMode()
		{
			// All three stops are sent whichever stream is running, and their replies are ignored.
			// Clearing RtkConfiguration keeps a restart from starting RTK again.
			StopRtkSession();
			InvokeServiceMethod(new ServiceMethod { StopRtxViaIp = new StopRtxViaIp() }, ServiceMethodID.MethodStopRtxIp);
			InvokeServiceMethod(new ServiceMethod { StopRtxViaLBand = new StopRtxViaLBand() }, ServiceMethodID.MethodStopRtxLband);
			configurationStore.RtkConfiguration = null;
			correctionHubStarted = false;
		}

		/// <summary>
		/// The correction hub is reached with the connection text the survey hands over.
		/// </summary>
		public ConnectionStatus StartBrimetoCorrectionHub(string parameters)
		{
			// The whole parameters text goes into Fqdn with no port, and GGA is sent.
			RTKSettings settings = new RTKSettings
			{
				ServerOptions = new ServerOptions { Fqdn = parameters ?? string.Empty }
			};
			ConnectionStatus status = (ConnectionStatus)StartRtkSurvey(settings, true);
			// The flag becomes true only on Success. A failed start sets it to false even if a hub
			// was running before.
			correctionHubStarted = status == ConnectionStatus.Success;
			return status;
		}

		public void StopBrimetoCorrectionHub()
		{
			StopRtkSession();
			correctionHubStarted = false;
		}

		public void StopCorrectionHubIfStarted()
		{
			// The hub is stopped only if this sensor started it.
			if (correctionHubStarted)
			{
				StopBrimetoCorrectionHub();
			}
		}

		public bool IsBrimetoCorrectionHubStopped()
		{
			// The answer comes from the local flag; the service is not asked.
			return !correctionHubStarted;
		}

		public void SwitchingCorrection(GPRSNtripStartStatus status, string parameters)
		{
			// The status is only logged. The hub is stopped and started again, the start result is
			// dropped, and correctionHubStarted shows whether the new start succeeded.
			InfoLog(SensorName, "Switching correction source from {0}", status);
			StopBrimetoCorrectionHub();
			StartBrimetoCorrectionHub(parameters);
		}

		public ConnectionStatus EnableRTXServiceViaIP(string parameters)
		{
			ServiceMethod request = new ServiceMethod();
			// RTK logging is off and logging options are empty. The parameters are not sent, and
			// nothing is kept in the configuration store.
			request.StartRtxViaIP = new StartRTXViaIP { IsRtkLoggingEnabled = false, InputLoggingOptions = new InputLoggingOptions() };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodStartRtxViaIp);
			if (response == null || response.StartRtxViaIpReturnVal == null)
			{
				return ConnectionStatus.Unknown;
			}
			return response.StartRtxViaIpReturnVal.ConnectionStatus;
		}

		/// <summary>
		/// RTX from an NTRIP caster: the stream is the caster's mount point.
		/// </summary>
		public ConnectionStatus EnableRTXViaIpServiceEx(string host, int port, string stream)
		{
			// This uses empty credentials and no GGA. On success StartRtkSurvey stores these
			// settings, so a restart connects to the same stream again.
			return StartNtrip(host, port, stream, string.Empty, string.Empty, false);
		}

		public void EnableRTXServiceViaSat()
		{
			ServiceMethod request = new ServiceMethod();
			// An unknown position (NaN) is sent as 0.0. With neither coordinate known, the request
			// carries (0, 0).
			request.StartRtxViaLband = new StartRtxViaLband
			{
				Lat = double.IsNaN(sessionManager.Latitude) ? 0.0 : sessionManager.Latitude,
				Lon = double.IsNaN(sessionManager.Longitude) ? 0.0 : sessionManager.Longitude,
				InputLoggingOptions = new InputLoggingOptions()
			};
			// The reply is ignored. cancelRequested is set after the request whatever the reply
			// was, so SetLBandCorrection passes readings on until a beam of -1 clears it.
			InvokeServiceMethod(request, ServiceMethodID.MethodStartRtxViaLband);
			// L-band reports arrive as C/No updates once the beam is tracked.
			cancelRequested = true;
		}

		public void SetSurveyMonitorActive(bool on)
		{
			sessionManager.SetEnabled(on);
		}

		public void ResetRtkInitialization()
		{
			ServiceMethod request = new ServiceMethod { ResetRtk = new ResetRtk() };
			InvokeServiceMethod(request, ServiceMethodID.MethodResetRtk);
		}

		#endregion

		#region logging

		/// <summary>
		/// Starts a T0x log at the path; the service answers with the path it logs to.
		/// </summary>
		public void StartManager(string filePath)
		{
			// A null path is sent as an empty string.
			ServiceMethod request = new ServiceMethod { StartT0XLogging = new StartT0xLogging { T0XPath = filePath ?? string.Empty } };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodStartT0XLogging);
			// IsStaticSurvey is true only when the reply carries StartT0XLoggingReturnVal. The
			// requested path is stored even on failure, and IsDataLogging copies IsStaticSurvey.
			configurationStore.IsStaticSurvey = response != null && response.StartT0XLoggingReturnVal != null;
			configurationStore.StaticSurveyPath = filePath;
			configurationStore.IsDataLogging = configurationStore.IsStaticSurvey;
			if (callback != null && response != null && response.StartT0XLoggingReturnVal != null)
			{
				// The callback gets the path the service answered with, which can differ from
				// filePath.
				callback.SetLogging(true, response.StartT0XLoggingReturnVal.T0XPath);
			}
		}

		public void Stop()
		{
			ServiceMethod request = new ServiceMethod { StopT0XLogging = new StopT0xLogging() };
			InvokeServiceMethod(request, ServiceMethodID.MethodStopT0XLogging);
			// Both flags are cleared whatever the reply, so a restart does not start logging
			// again.
			configurationStore.IsStaticSurvey = false;
			configurationStore.IsDataLogging = false;
			if (callback != null)
			{
				callback.SetLogging(false, string.Empty);
			}
		}

		/// <summary>
		/// A static log running before a restart of the service is started again.
		/// </summary>
		private void StartStaticSurvey()
		{
			// This uses the path StartManager stored. If none was stored, an empty path is sent.
			ServiceMethod request = new ServiceMethod { RestartT0XLogging = new RestartT0xLogging { T0XPath = configurationStore.StaticSurveyPath ?? string.Empty } };
			InvokeServiceMethod(request, ServiceMethodID.MethodRestartT0XLogging);
		}

		private bool IsLoggingRequested()
		{
			return configurationStore.IsDataLogging;
		}

		public bool SetPointInfo(double antennaHeight, char heightCode, string pointName, string pointCode)
		{
			ServiceMethod request = new ServiceMethod();
			// The height code char goes in as its character code, and remarks are always empty.
			request.PutPointInfo = new PutPointInfo
			{
				AntHeight = antennaHeight,
				HeightCodeAscii = heightCode,
				StationId = pointName ?? string.Empty,
				CogoCode = pointCode ?? string.Empty,
				Remarks = string.Empty
			};
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodPutPointInfo);
			return response != null && response.PutPointInfoReturnVal != null && response.PutPointInfoReturnVal.Status;
		}

		/// <summary>
		/// Ends the observation at a fast static point; the move code tells the receiver which
		/// point follows.
		/// </summary>
		public bool SetLaunchMessage(char moveCode = '0')
		{
			// With no argument the move code is the character '0'.
			ServiceMethod request = new ServiceMethod();
			request.StopObservation = new StopObservation { MoveCodeAscii = moveCode };
			ServiceMethodReturnVal response = InvokeServiceMethod(request, ServiceMethodID.MethodStopObservation);
			return response != null && response.StopObservationReturnVal != null && response.StopObservationReturnVal.Status;
		}

		public bool ChangeToSTCMode()
		{
			// Returns true only when the reply carries PutRcvrStaticModeReturnVal with Status set.
			// The two mode changes below follow the same rule.
			ServiceMethodReturnVal response = InvokeServiceMethod(new ServiceMethod { PutRcvrStaticMode = new PutRcvrStaticMode() }, ServiceMethodID.MethodPutRcvrStaticMode);
			return response != null && response.PutRcvrStaticModeReturnVal != null && response.PutRcvrStaticModeReturnVal.Status;
		}

		public bool ChangeToNavMode()
		{
			ServiceMethodReturnVal response = InvokeServiceMethod(new ServiceMethod { PutRcvrRovingMode = new PutRcvrRovingMode() }, ServiceMethodID.MethodPutRcvrRovingMode);
			return response != null && response.PutRcvrRovingModeReturnVal != null && response.PutRcvrRovingModeReturnVal.Status;
		}

		public bool ChangeToBaseMode()
		{
			// Base mode is entered by starting an observation.
			ServiceMethodReturnVal response = InvokeServiceMethod(new ServiceMethod { StartObservation = new StartObservation() }, ServiceMethodID.MethodStartObservation);
			return response != null && response.StartObservationReturnVal != null && response.StartObservationReturnVal.Status;
		}

		#endregion

		private sealed partial class FileNameEnumerator
		{
			[DebuggerHidden]
			void IDisposable.Dispose()
			{
				int currentState = this.state;
				// DisposeInner runs only in states -3 or 1. Setting state to -2 afterwards makes a
				// second Dispose do nothing.
				if (currentState == -3 || currentState == 1)
				{
					this.DisposeInner();
				}
				this.state = -2;
			}
		}
	}
}
