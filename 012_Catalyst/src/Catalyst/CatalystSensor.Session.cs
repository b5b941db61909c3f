/*
 * Runs a session with a bound remote instrument service: it checks the license, connects, resolves
 * the data source, starts GNSS with settings built from the configuration store and basic
 * configuration, and tears everything down again. Each request to the service is a protobuf
 * ServiceMethod that is serialized, sent through one binder call, and parsed back into a
 * ServiceMethodReturnVal. Connector flags (IsInitialized, IsReady, IsConnected,
 * RequestedPositionRate) carry pending work from one call to the next. Any call that reaches the
 * service needs blueBottleService to be set, which UnbindService clears.
 */
using Android.OS;
using Com.Brimeto.Bluebottle.Remoteapi;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement.Android;
using ApplicationId = Com.Brimeto.Bluebottle.Remoteapi.ApplicationId;

namespace Catalyst
{
	internal partial class CatalystSensor : SensorBase, ISensor2
	{
		private void CheckLicenseAndStart()
		{
			// A true result from StopSession ends the start attempt before any license or
			// connection work.
			if (StopSession())
			{
				return;
			}

			IApplicationLicenseV2 license = driver.License as IApplicationLicenseV2;
			// When the driver license is missing or not IApplicationLicenseV2, null is passed on
			// to ValidateCredentials.
			string encryptedLicense = license != null ? license.GetEncryptedLicense(license.ApplicationId) : null;
			if (!ValidateCredentials(encryptedLicense))
			{
				return;
			}

			// Connection failure unbinds at once, so the service reference, callback and
			// interfaces are dropped before returning; later calls then fail in EnsureServiceBound.
			if (!connector.TryConnect())
			{
				ConnectionState = ConnectionState.Disconnected;
				UnbindService();
				return;
			}

			// ResolveDataSource runs before WaitForProperties, and its result is later passed to
			// CheckServiceReady. SignalStarted is called whether the service turns out ready or
			// not.
			bool dataSourceResolved = ResolveDataSource();
			connector.WaitForProperties();
			ConnectionState = connector.CheckServiceReady(dataSourceResolved) ? ConnectionState.Connected : ConnectionState.Disconnected;
			connector.SignalStarted();
		}

		private ServiceMethodReturnVal InvokeServiceMethod(ServiceMethod bbServiceMethod, ServiceMethodID bbMethodID)
		{
			// Sits outside the try, so NotConnectedException reaches the caller rather than
			// turning into a null result.
			EnsureServiceBound();
			// This sets MethodID on the caller's message object before it is serialized.
			bbServiceMethod.MethodID = bbMethodID;
			try
			{
				byte[] buf = blueBottleService.BluebottleServiceFunction(bbServiceMethod.ToByteArray());
				if (buf == null)
				{
					// Callers treat null, whether from no reply or from a RemoteException, as
					// failure.
					return null;
				}

				ServiceMethodReturnVal serviceMethodReturnVal = new ServiceMethodReturnVal();
				serviceMethodReturnVal.MergeFrom(new CodedInputStream(buf));
				return serviceMethodReturnVal;
			}
			catch (RemoteException ex)
			{
				ex.ToString();
			}
			return null;
		}

		private bool StartGnssWithConfig(ConfigurationParameter config, AdvancedConfigurationParameter advancedConfig)
		{
			StartGnss startGnss = new StartGnss
			{
				ConfigurationParameter = config
			};
			// The advanced configuration is attached only when diagnosticSettings exists;
			// otherwise only the basic ConfigurationParameter is sent.
			if (diagnosticSettings != null)
			{
				diagnosticSettings.GetClass<AdvancedConfigurationParameter>(advancedConfig, "Catalyst.AdvancedConfigurationParameter");
				startGnss.AdvancedConfigurationParameter = advancedConfig;
			}

			ServiceMethod bbServiceMethod = new ServiceMethod();
			bbServiceMethod.StartGnss = startGnss;
			ServiceMethodReturnVal serviceMethodReturnVal = InvokeServiceMethod(bbServiceMethod, ServiceMethodID.MethodStartGnss);
			if (serviceMethodReturnVal == null || serviceMethodReturnVal.StartGnssReturnVal == null)
			{
				return false;
			}
			return serviceMethodReturnVal.StartGnssReturnVal.IsStartGnssSuccess;
		}

		private bool StopGnss()
		{
			StopGnss stopGnss = new StopGnss();
			ServiceMethod bbServiceMethod = new ServiceMethod();
			bbServiceMethod.StopGnss = stopGnss;
			ServiceMethodReturnVal serviceMethodReturnVal = InvokeServiceMethod(bbServiceMethod, ServiceMethodID.MethodStopGnss);
			// Success means any reply came back; the reply's content is not inspected.
			if (serviceMethodReturnVal == null)
			{
				return false;
			}
			return true;
		}

		private void RegisterCallback()
		{
			// Identifies this client to the service by the connector's ServiceName and the current
			// process id.
			ApplicationId bbAppId = new ApplicationId(connector.ServiceName, Process.MyPid());
			blueBottleService.RegisterBlueBottleCallback(callback, bbAppId);
		}

		private void EnsureServiceBound()
		{
			if (blueBottleService == null)
			{
				throw new NotConnectedException("Instrument service is not connected");
			}
		}

		private void ReleaseSession()
		{
			try
			{
				connector.StopService();
			}
			catch (Exception ex)
			{
				// State is set to Disconnected before the exception is rethrown, so callers see
				// the session as down.
				ConnectionState = ConnectionState.Disconnected;
				throw ex;
			}
		}

		private void UnbindService()
		{
			// The lock is taken on this captured reference to the dictionary that is cleared
			// below.
			Dictionary<Type, IBrasatecInterface> interfaceLock = interfaces;
			sessionManager.SignalStop();
			base.InfoLog("CatalystSensor", "Inside ClearInterfacesAndUnbindService", Array.Empty<object>());
			// StopGnss is tried only after a successful start. Its failure is logged and teardown
			// continues, so the service still gets unbound.
			if (connector.IsInitialized)
			{
				base.InfoLog("CatalystSensor", "Calling StopGnss", Array.Empty<object>());
				try
				{
					StopGnss();
				}
				catch (Exception e)
				{
					base.ErrorLog("CatalystSensor", e, "Failed to StopGnss, this can happen when updating or uninstalling the catalyst service.", Array.Empty<object>());
				}
			}
			else
			{
				base.InfoLog("CatalystSensor", "Skipped StopGnss since USB session is not started.", Array.Empty<object>());
			}
			// From here on, later service calls fail in EnsureServiceBound, and the configuration
			// flags return to their idle values.
			connector.IsInitialized = false;
			base.InfoLog("CatalystSensor", "Unbinding Service", Array.Empty<object>());
			connector.UnbindService();
			blueBottleService = null;
			callback = null;
			lock (interfaceLock)
			{
				interfaces.Clear();
			}
			configurationStore.ConfiguredAndStarted = false;
			configurationStore.AntennaOffsetsModified = false;
			diagnostics = ReceiverMode.Standby;
			currentSettings = MeasurementLevel.Low;
		}

		private bool ConfigureAndStart()
		{
			AdvancedConfigurationParameter advancedConfig = GetAdvancedConfigurationParameterFromBasicConfig();
			if (advancedConfig == null)
			{
				advancedConfig = new AdvancedConfigurationParameter();
			}

			// IsReady is set by RequestSurvey or RequestRestart. While it is set, the stored
			// options are not parsed or converted again, so the store's existing state is reused
			// for the restart.
			if (!connector.IsReady)
			{
				configurationStore.ParseOptions(advancedConfig.ChannelOptions);
			}

			ConfigurationParameter configuration = new ConfigurationParameter
			{
				PositionRate = 1,
				MeasurementRate = 5
			};
			configuration.IsGalileoEnabled = true;
			configuration.IsSbasDisabled = !IsSBASEnabled();
			configuration.IsQzssDisabled = false;
			if (!connector.IsReady)
			{
				configurationStore.ConvertIConfToCatalyst(configuration);
			}

			USBSettings usbSettings = new USBSettings();
			usbSettings.VendorId = 2462;
			usbSettings.ProductId = 1538;
			usbSettings.EndPoint.Add(1);
			usbSettings.EndPoint.Add(2);
			configuration.ThirdChannelMode = configurationStore.ThirdChannelMode;
			usbSettings.LbandPowerConfig = LbandPowerConfig.NoLband;
			// A ThirdChannelMode of 0 selects MssOnLband; any other value keeps NoLband.
			if (configuration.ThirdChannelMode == 0)
			{
				usbSettings.LbandPowerConfig = LbandPowerConfig.MssOnLband;
			}

			usbSettings.SamplingRate = 8192000;
			// LowBandWidthException halves the sampling rate, from 8192000 to 4096000.
			if (basicConfig.LowBandWidthException)
			{
				usbSettings.SamplingRate = 4096000;
				Logger.Info("CatalystSensor", "Connecting with low sampling rate.", Array.Empty<object>());
			}
			usbSettings.IsP32LoggingEnabled = basicConfig.IsP32LoggingEnabled;
			usbSettings.IsRawDataLoggingEnabled = basicConfig.IsRawLoggingEnabled;
			configuration.UsbSettings = usbSettings;
			// IsInitialized records whether the start succeeded; UnbindService later uses it to
			// decide whether to call StopGnss.
			connector.IsInitialized = StartGnssWithConfig(configuration, advancedConfig);
			if (connector.IsInitialized)
			{
				configurationStore.ActiveThirdChannelMode = configuration.ThirdChannelMode;
			}

			// A position rate that was requested earlier is applied once, after a successful
			// start. Clearing IsConnected and RequestedPositionRate stops it from being applied
			// again on the next start.
			if (connector.IsInitialized && connector.IsConnected && connector.RequestedPositionRate.HasValue)
			{
				base.InfoLog("CatalystSensor", "Reapplying position rate", Array.Empty<object>());
				SetPositionRate(connector.RequestedPositionRate.Value);
				connector.IsConnected = false;
				connector.RequestedPositionRate = null;
			}
			if (connector.IsReady)
			{
				base.InfoLog("CatalystSensor", "Restarting running survey", Array.Empty<object>());
				ProcessSurveyUpdate();
			}
			// Cleared in every case, so each restart request is handled once.
			connector.IsReady = false;
			return connector.IsInitialized;
		}

		private void ProcessSurveyUpdate()
		{
			// A minimum elevation of zero or less is not sent.
			if (configurationStore.MinElevation > 0.0)
			{
				SetMinElevation(configurationStore.MinElevation);
			}

			SetGalileoEnabled(configurationStore.EnableGalileo);
			SetQzssEnabled(configurationStore.EnableQzss);
			if (configurationStore.RtkConfiguration != null)
			{
				configurationStore.RtkConfiguration.IsRtkLoggingEnabled = basicConfig.IsMetisLoggingEnabled || basicConfig.IsATLLoggingEnabled;
				// When StartRtkSurvey returns 0, the RTK configuration is kept. Any other result
				// drops it and stops the RTK survey, so later restarts do not try it again.
				if (StartRtkSurvey(configurationStore.RtkConfiguration, configurationStore.RtkAdvancedConfiguration) == 0)
				{
					return;
				}

				configurationStore.RtkConfiguration = null;
				StopRtkSurvey();
				return;
			}
			// An RTK survey takes precedence over a static survey, which takes precedence over the
			// logging check.
			if (configurationStore.IsStaticSurvey)
			{
				StartStaticSurvey();
				return;
			}
			if (!configurationStore.ConfiguredAndStarted)
			{
				return;
			}

			// Logging is stopped only when the store is configured and started and no logging is
			// requested.
			if (!IsLoggingRequested())
			{
				StopDataLog();
			}
		}

		private bool StartFromFile(string fileName)
		{
			if (fileName == null)
			{
				return false;
			}

			// The comparison is case-sensitive, so only the lowercase extensions are accepted.
			if (!fileName.EndsWith(".p32") && !fileName.EndsWith(".x7b"))
			{
				return false;
			}

			// Playback sets no USB settings and uses a default advanced configuration.
			ConfigurationParameter configuration = new ConfigurationParameter();
			configuration.SimulatedDataPath = fileName;
			configuration.PositionRate = 1;
			configuration.MeasurementRate = 5;
			configuration.IsGalileoEnabled = true;
			return StartGnssWithConfig(configuration, new AdvancedConfigurationParameter());
		}

		public void Reconnect()
		{
			// While connected, ConnectSensor is called. Otherwise the state is marked
			// Disconnected, IsConnecting is set and the session is torn down.
			if (ConnectionState == ConnectionState.Connected)
			{
				ConnectSensor();
				return;
			}

			ConnectionState = ConnectionState.Disconnected;
			connector.IsConnecting = true;
			UnbindService();
		}

		public void RequestSurvey()
		{
			// Takes effect only at the next ConfigureAndStart, which reapplies the stored survey
			// and then clears the flag.
			connector.IsReady = true;
		}

		public void RequestRestart()
		{
			// Sets the same flag as RequestSurvey, so a restart request is handled the same way.
			connector.IsReady = true;
		}

		public void RaiseUsbDisconnected()
		{
			// The two USB error methods differ only in the order of the exception's two boolean
			// arguments.
			base.OnErrorOccurred(new SensorErrorEventArgs(this, new USBConnectionException(false, true)));
		}

		public void RaiseUsbConnectionFailed()
		{
			base.OnErrorOccurred(new SensorErrorEventArgs(this, new USBConnectionException(true, false)));
		}

		public void OnTimeLimitReached(double utc)
		{
			// ConnectSensor runs before the error is logged and the LicenseException is raised to
			// subscribers.
			ConnectSensor();
			Logger.Error("CatalystSensor", "Time limit of service reached", Array.Empty<object>());
			base.OnErrorOccurred(new SensorErrorEventArgs(this, new LicenseException("Time limit of service reached")));
		}
	}
}
