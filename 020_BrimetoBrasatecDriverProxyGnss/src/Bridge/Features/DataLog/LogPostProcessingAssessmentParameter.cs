/*
 * Exposes the post-processing assessment parameter of a wrapper parameter object, converting base
 * info between the driver type and the wrapper PostProcessingBaseInfoProxy on every access. Unlike
 * the sibling parameters, it caches no value: the getter reads from the proxy each time and the
 * setter writes immediately, so UpdateFromProxy has nothing to copy.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	internal class LogPostProcessingAssessmentParameter
			: DriverCommon.Interfaces.Gnss.DataLog.LogPostProcessingAssessmentParameter,
			  IProxyObjectHolder<ILogParameterProxy>
	{
		public LogPostProcessingAssessmentParameter(ILogParameterProxy proxyObject)
		{
			ProxyObject = proxyObject;
		}

		public override PostProcessingBaseInfo BaseInfo
		{
			get
			{
				// Each read wraps the proxy's current base info in a new bridge, which copies its
				// satellite types and baseline length as they are at that moment.
				return new PostProcessingBaseInfoProxyBridge(AsLogPostProcessingAssessmentParameterProxy.getBaseInfo());
			}
			set
			{
				PostProcessingBaseInfoProxyBridge proxyObject = new PostProcessingBaseInfoProxyBridge(value);
				AsLogPostProcessingAssessmentParameterProxy.setBaseInfo(proxyObject.ProxyObject);
			}
		}

		private ILogPostProcessingAssessmentParameterProxy AsLogPostProcessingAssessmentParameterProxy
		{
			get { return ILogParameterProxy.getLogPostProcessingAssessmentParameter(ProxyObject); }
		}

		public ILogParameterProxy ProxyObject { get; }

		public void UpdateFromProxy()
		{
		}

		private class PostProcessingBaseInfoProxyBridge
						: PostProcessingBaseInfo,
						  IProxyObjectHolder<PostProcessingBaseInfoProxy>
		{
			/// <summary>
			/// Builds a fresh wrapper object from a driver-side value, translating each satellite
			/// type with Satellite.TypeMap in the key-to-value direction. The base constructor also
			/// keeps the original list and baseline length.
			/// </summary>
			public PostProcessingBaseInfoProxyBridge(PostProcessingBaseInfo baseInfo)
							: base(baseInfo.SupportedSatelliteTypes, baseInfo.BaselineLength)
			{
				ProxyObject = new PostProcessingBaseInfoProxy();
				ProxyObject.setBaselineLength(baseInfo.BaselineLength);
				foreach (var type in baseInfo.SupportedSatelliteTypes)
				{
					ProxyObject.add(Satellites.Satellite.TypeMap.Map.MapKeyToValue(type));
				}
			}

			/// <summary>
			/// Wraps an existing wrapper object and fills the driver fields from it via
			/// UpdateFromProxy, translating satellite types in the reverse direction.
			/// </summary>
			public PostProcessingBaseInfoProxyBridge(PostProcessingBaseInfoProxy baseInfoProxy)
			{
				ProxyObject = baseInfoProxy;
				UpdateFromProxy();
			}

			public PostProcessingBaseInfoProxy ProxyObject { get; }

			public void UpdateFromProxy()
			{
				List<SatelliteType> satTypes = new List<SatelliteType>();
				foreach (var type in ProxyObject.getSupportedSatelliteTypes())
				{
					satTypes.Add(Satellites.Satellite.TypeMap.Map.MapValueToKey(type));
				}
				SupportedSatelliteTypes = satTypes;
				BaselineLength = ProxyObject.getBaselineLength();
			}
		}
	}
}
