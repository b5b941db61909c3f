/*
 * Mirrors direct-IP correction settings (data format, server address and port) between the
 * driver-interface settings object it derives from and a driver proxy. It also relays the proxy's
 * connection state to .NET event handlers. The constructor assigns ProxyObject, builds a listener
 * bridge bound to the proxy's add and remove listener methods, and then pulls current values.
 * Setters store locally and then forward to the proxy, while the event's add and remove go to the
 * bridge container.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
	/** Bridge class between the Driver Proxy and the Driver Interfaces. */
	#pragma warning disable CS1591
	internal class CorrectionDataSourceDirectIPSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceDirectIPSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		/// <summary>
		/// Receives every ConnectionStatusChanged handler; the add and remove listener methods it
		/// was built with are its only link to the proxy.
		/// </summary>
		private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener> _ntripConnectionStateListenerBridgeContainer;

		public CorrectionDataSourceDirectIPSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject) : base(
				CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			ProxyObject = proxyObject;
			// The method groups are bound to the sub-interface returned at this moment, so
			// ProxyObject must already be set. Later listener calls go to that same sub-interface
			// even though other accessors look it up again each time.
			_ntripConnectionStateListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener>(proxySensor, AsCorrectionDataSourceDirectIPSettingsProxy.addConnectionStateListener, AsCorrectionDataSourceDirectIPSettingsProxy.removeConnectionStateListener);
			UpdateFromProxy();
		}

		#region --- Additional accessors for base class

		public override event System.EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
		{
			add
			{
				// Subscriptions do not reach the base class event; they only go to the bridge
				// container.
				_ntripConnectionStateListenerBridgeContainer.Add(value);
			}

			remove
			{
				_ntripConnectionStateListenerBridgeContainer.Remove(value);
			}
		}

		public override CorrectionDataFormat DataFormat
		{
			get
			{
				return base.DataFormat;
			}

			set
			{
				base.DataFormat = value;
				// The format is written to the advanced interface after mapping the enum key to
				// the proxy value.
				ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
			}
		}

		public override string ServerAddress
		{
			get
			{
				return base.ServerAddress;
			}

			set
			{
				base.ServerAddress = value;
				// A null address reaches the proxy as an empty string, while the base class keeps
				// the null.
				AsCorrectionDataSourceDirectIPSettingsProxy.setServerAddress(value ?? string.Empty);
			}
		}

		public override int ServerPort
		{
			get
			{
				return base.ServerPort;
			}

			set
			{
				base.ServerPort = value;
				AsCorrectionDataSourceDirectIPSettingsProxy.setServerPort(value);
			}
		}

		#endregion

		private ICorrectionDataSourceDirectIPSettingsProxy AsCorrectionDataSourceDirectIPSettingsProxy { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPSettings(ProxyObject); } }

		private static ICorrectionDataSourceDirectIPSettingsProxy GetCorrectionDataSourceDirectIPSettingsProxy(ICorrectionDataSourceProxy proxyObject)
		{
			return ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPSettings(proxyObject);
		}

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

		/** Update all properties to values in the platform driver.
		 * Typically called after changes in the Driver Proxy have been received.
		 * The platform driver properties are then updated from the Driver Proxy properties.
		 */
		public void UpdateFromProxy()
		{
			// Assigns through base members so the overrides do not write these values back to the
			// proxy.
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
			base.ServerAddress = AsCorrectionDataSourceDirectIPSettingsProxy.getServerAddress();
			base.ServerPort = AsCorrectionDataSourceDirectIPSettingsProxy.getServerPort();
		}
    }
}
