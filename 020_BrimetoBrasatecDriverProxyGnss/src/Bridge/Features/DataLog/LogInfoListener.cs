/*
 * Turns log-information updates delivered through the wrapper layer into driver-side event
 * arguments and hands them to an event queue. The wrapper calls onLogInfoUpdate, which takes the
 * update's container, maps every entry through MapLogInfo in list order, and wraps the resulting
 * LogInfoContainer in LogInfoUpdateEventArgs. MapLogInfo dispatches on each entry's logging-info
 * type and copies the type-specific values into a matching driver object. Wrapper enum values are
 * translated back to interface enums through the nested mapping tables. Nothing is mapped or
 * queued while EventInvokeQueue is unset.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	/// <summary>
	/// Serves both as the wrapper's listener callback and as a listener bridge. EventInvokeQueue
	/// and EventHandler are assigned from outside after construction, and the mapping helpers are
	/// static, so an instance holds no state besides those two properties.
	/// </summary>
	internal class LogInfoListener
		: Wrapper.ILogInfoListenerProxy,
		  Common.Bridge.IListenerBridge<LogInfoUpdateEventArgs>
	{
		/// <summary>
		/// Receives the mapped updates. Because the enqueue uses a null-conditional call, its
		/// argument is never built while this is null, so in that case no mapping work is done and
		/// no mapping exception can occur.
		/// </summary>
		public Common.Bridge.IEventInvokeQueue<LogInfoUpdateEventArgs> EventInvokeQueue { get; set; }

		public EventHandler<LogInfoUpdateEventArgs> EventHandler { get; set; }

		/// <summary>
		/// An ArgumentException thrown by MapLogInfo for an unsupported entry propagates out of
		/// this callback, and nothing is enqueued for that update, even if the other entries mapped
		/// fine.
		/// </summary>
		public override void onLogInfoUpdate(Wrapper.LogInfoUpdateProxy logInfoUpdate)
		{
			EventInvokeQueue?.Enqueue(new LogInfoUpdateEventArgs(Map(logInfoUpdate.getLogInfoContainer())));
		}

		/// <summary>
		/// Builds a new list, so the returned container holds its own entries rather than the proxy
		/// vector. An empty proxy list yields an empty container, and a single unsupported entry
		/// aborts the whole mapping.
		/// </summary>
		private static ILogInfoContainer Map(Wrapper.LogInfoContainerProxy logInfoContainerProxy)
		{
			List<ILogInfo> logInfoList = new List<ILogInfo>();

			foreach (Wrapper.ILogInfoProxy logInfoProxy in logInfoContainerProxy.getLogInfoList())
			{
				logInfoList.Add(MapLogInfo(logInfoProxy));
			}

			return new LogInfoContainer(logInfoList);
		}

		/// <summary>
		/// Each case reads the entry through the static ILogInfoProxy accessor for its type and
		/// constructs the corresponding driver object. Scalar and string values are passed through
		/// unchanged, while enum values go through MappingTable lookups from the wrapper value back
		/// to the interface key.
		/// </summary>
		private static ILogInfo MapLogInfo(Wrapper.ILogInfoProxy logInfoProxy)
		{
			Wrapper.LoggingInfoTypeProxy loggingInfoType = logInfoProxy.getLoggingInfoType();

			switch (loggingInfoType)
			{
				case Wrapper.LoggingInfoTypeProxy.LogInfo_AvailableMemory:
				{
					return new AvailableMemory((ulong)Wrapper.ILogInfoProxy.getAvailableMemory(logInfoProxy).getBytes());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LogFileInfo:
				{
					var logFileInfoProxy = Wrapper.ILogInfoProxy.getLogFileInfo(logInfoProxy).getReceiverFileInfo();
					return new LogFileInfo(new DriverCommon.Interfaces.Gnss.Files.ReceiverFileInfo(logFileInfoProxy.getFileName(), logFileInfoProxy.getCreated(), logFileInfoProxy.getSize()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LoggingTime:
				{
					return new LogTime(Wrapper.ILogInfoProxy.getLogTime(logInfoProxy).getTime());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LogStartTime:
				{
					// The start time arrives as seconds counted from 1970-01-01 00:00:00 and is
					// added to that base; for example, 86400 gives 1970-01-02 00:00:00.
					// LogStartTimeParameter performs the reverse conversion.
					return new LogStartTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Wrapper.ILogInfoProxy.getLogStartTime(logInfoProxy).getStartTime()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LoggingTimeFastStatic:
				{
					var logTimeFastStaticProxy = Wrapper.ILogInfoProxy.getLogTimeFastStatic(logInfoProxy);
					return new LogTimeFastStatic(logTimeFastStaticProxy.getTime4SV(), logTimeFastStaticProxy.getTime5SV(), logTimeFastStaticProxy.getTime6SV());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LogState:
				{
					return new LogState(LogActivityStateMap.Map.MapValueToKey(Wrapper.ILogInfoProxy.getLogState(logInfoProxy).getLogActivityState()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_LogTimeToGo:
				{
					return new LogTimeToGo(Wrapper.ILogInfoProxy.getLogTimeToGo(logInfoProxy).getTime());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_SessionState:
				{
					return new LogSessionState(SessionStateMap.Map.MapValueToKey(Wrapper.ILogInfoProxy.getLogSessionState(logInfoProxy).getSessionState()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_SurveyMode:
				{
					return new LogSurveyMode(SurveyModeMap.Map.MapValueToKey(Wrapper.ILogInfoProxy.getLogSurveyMode(logInfoProxy).getSurveyMode()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_SurveyMotionState:
				{
					// Survey motion state uses a mapping table from BrasatecDataLogSurvey instead
					// of one of the tables nested in this class.
					return new LogSurveyMotionState(BrasatecDataLogSurvey.SurveyMotionStateMap.Map.MapValueToKey(Wrapper.ILogInfoProxy.getLogSurveyMotionState(logInfoProxy).getSurveyMotionState()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_SurveyType:
				{
					return new LogSurveyType(SurveyTypeMap.Map.MapValueToKey(Wrapper.ILogInfoProxy.getLogSurveyType(logInfoProxy).getSurveyType()));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_AntennaHeight:
				{
					var antennaHeight = Wrapper.ILogInfoProxy.getLogAntennaHeight(logInfoProxy).getHeightConfiguration();
					// The height value is passed through unchanged; only the measurement method is
					// translated, via Antenna.MeasurementMethodMap.
					return new LogAntennaHeight(new Interfaces.Gnss.Antenna.AntennaHeightConfiguration(antennaHeight.getAntennaHeight(), Antenna.MeasurementMethodMap.Map.MapValueToKey(antennaHeight.getMeasurementMethod())));
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_PointName:
				{
					return new LogPointName(Wrapper.ILogInfoProxy.getLogPointName(logInfoProxy).getName());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_SessionName:
				{
					return new LogSessionName(Wrapper.ILogInfoProxy.getLogSessionName(logInfoProxy).getName());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_Antenna:
				{
					var antenna = Wrapper.ILogInfoProxy.getLogAntenna(logInfoProxy).getAntenna();
					var height = antenna.getAntennaHeightConfiguration();
					Interfaces.Gnss.Antenna.AntennaHeightConfiguration antennaHeightConfiguration = new Interfaces.Gnss.Antenna.AntennaHeightConfiguration(height.getAntennaHeight(), Antenna.MeasurementMethodMap.Map.MapValueToKey(height.getMeasurementMethod()));
					// Every supported measurement method is translated, in the proxy vector's
					// order, to build the list passed to the antenna object.
					Wrapper.MeasurementMethodVector supported = antenna.listSupportedMeasurementMethods();
					List<Interfaces.Gnss.Antenna.MeasurementMethod> supportedList = new List<Interfaces.Gnss.Antenna.MeasurementMethod>();
					foreach (Wrapper.MeasurementMethodProxy proxy in supported)
					{
						supportedList.Add(Antenna.MeasurementMethodMap.Map.MapValueToKey(proxy));
					}
					// Starts as null and is set only for the Internal and External types. Any
					// other antenna type leaves it null, so LogAntenna is then created with a null
					// antenna. Both branches pass identical arguments and differ only in the
					// concrete class.
					Interfaces.Gnss.Antenna.IAntenna antennaObject = null;
					switch (antenna.getType())
					{
						case Wrapper.AntennaTypeProxy.Internal:
							antennaObject = new DriverCommon.Interfaces.Gnss.Antenna.AntennaInternal(
							antenna.getID(),
							antenna.getSerialNumber(),
							antennaHeightConfiguration,
							supportedList,
							antenna.getTrueAntennaHeight());
							break;
						case Wrapper.AntennaTypeProxy.External:
							antennaObject = new DriverCommon.Interfaces.Gnss.Antenna.AntennaExternal(
							antenna.getID(),
							antenna.getSerialNumber(),
							antennaHeightConfiguration,
							supportedList,
							antenna.getTrueAntennaHeight());
							break;
					}
					return new LogAntenna(antennaObject);
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_EpochInterval:
				{
					return new LogInterval(Wrapper.ILogInfoProxy.getLogInterval(logInfoProxy).getInterval());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_StaticEpochs:
				{
					return new LogStaticEpochs(Wrapper.ILogInfoProxy.getLogStaticEpochs(logInfoProxy).getEpochs());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_ElevationMask:
				{
					return new LogElevationMask(Wrapper.ILogInfoProxy.getLogElevationMask(logInfoProxy).getElevationMask());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_PostProcessingAssessment:
				{
					var postProcessingXY = Wrapper.ILogInfoProxy.getLogPostProcessingAssessment(logInfoProxy);

					return new LogPostProcessingAssessment(postProcessingXY.getCurrentHorizontal(), postProcessingXY.getCurrentVertical(), postProcessingXY.getNumberOfUsedSatellites(),
													postProcessingXY.getCurrentLoggingDuration(), postProcessingXY.getCode(), postProcessingXY.getCarrier());
				}

				case Wrapper.LoggingInfoTypeProxy.LogInfo_AchievedBaselineLength:
				{
					return new LogAchievedBaselineLength(Wrapper.ILogInfoProxy.getLogAchievedBaselineLength(logInfoProxy).getAchievedBaselineLength());
				}
				// Any logging-info type without a case above ends the whole container mapping with
				// this exception.
				default:
					throw new ArgumentException("logInfoProxy is not supported for mapping");
			}
		}

		/// <summary>
		/// Each nested table pairs an interface enum value with its wrapper counterpart in Fill.
		/// The lookups above run in the wrapper-to-interface direction, so only wrapper values
		/// added here have an interface counterpart.
		/// </summary>
		private class LogActivityStateMap
				: DriverCommon.MappingTable<LogActivityStateMap, Interfaces.Gnss.DataLog.LogActivityState, Wrapper.LogActivityStateProxy>
		{
			protected override void Fill()
			{
				Add(LogActivityState.Active, Wrapper.LogActivityStateProxy.LogActivityState_Active);
				Add(LogActivityState.Inactive, Wrapper.LogActivityStateProxy.LogActivityState_Inactive);
			}
		}

		private class SessionStateMap
				: DriverCommon.MappingTable<SessionStateMap, Interfaces.Gnss.DataLog.SessionState, Wrapper.SessionStateProxy>
		{
			protected override void Fill()
			{
				Add(SessionState.Active, Wrapper.SessionStateProxy.SessionState_Active);
				Add(SessionState.Ready, Wrapper.SessionStateProxy.SessionState_Ready);
				Add(SessionState.Waiting, Wrapper.SessionStateProxy.SessionState_Waiting);
			}
		}

		private class SurveyTypeMap
				: DriverCommon.MappingTable<SurveyTypeMap, Interfaces.Gnss.DataLog.SurveyType, Wrapper.SurveyTypeProxy>
		{
			protected override void Fill()
			{
				Add(Interfaces.Gnss.DataLog.SurveyType.ContinuousKinematic, Wrapper.SurveyTypeProxy.SurveyType_ContKinematic);
				Add(Interfaces.Gnss.DataLog.SurveyType.FastStatic, Wrapper.SurveyTypeProxy.SurveyType_FastStatic);
				Add(Interfaces.Gnss.DataLog.SurveyType.NoSurvey, Wrapper.SurveyTypeProxy.SurveyType_NoSurvey);
				Add(Interfaces.Gnss.DataLog.SurveyType.Static, Wrapper.SurveyTypeProxy.SurveyType_Static);
			}
		}

		private class SurveyModeMap
				: DriverCommon.MappingTable<SurveyModeMap, Interfaces.Gnss.DataLog.SurveyMode, Wrapper.SurveyModeProxy>
		{
			protected override void Fill()
			{
				Add(Interfaces.Gnss.DataLog.SurveyMode.Auto, Wrapper.SurveyModeProxy.SurveyMode_Auto);
				Add(Interfaces.Gnss.DataLog.SurveyMode.Manual, Wrapper.SurveyModeProxy.SurveyMode_Manual);
				Add(Interfaces.Gnss.DataLog.SurveyMode.NoSurvey, Wrapper.SurveyModeProxy.SurveyMode_NoSurvey);
				Add(Interfaces.Gnss.DataLog.SurveyMode.Scheduled, Wrapper.SurveyModeProxy.SurveyMode_Scheduled);
			}
		}
	}
}
