/*
 * Mirrors the NTRIP connection settings of a correction data source proxy (server, port, user,
 * password, mount point, VRS coordinates and data format) into the managed base class. Each
 * overridden setter first stores the value in the base and then pushes it to the proxy, while
 * UpdateFromProxy copies proxy values back through base members so nothing is echoed to the proxy.
 * Two listener bridge containers turn the proxy's connection state and mount point request
 * callbacks into the ConnectionStatusChanged and MountPointRequested events. The proxy's NTRIP and
 * advanced interfaces are fetched again on every access rather than cached.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using System;

    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using ParityMap = Converter.ParityMap;

    internal class CorrectionDataSourceNTRIPWithVRSPositionSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceNTRIPWithVRSPositionSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
        /// <summary>
        /// Bridges proxy connection state listeners to ConnectionStatusChanged subscribers; it is
        /// wired straight to the proxy's add and remove listener methods.
        /// </summary>
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener> _rtkConnectionStateListenerBridgeContainer;
        /// <summary>
        /// Bridges the proxy's single mount point request callback to MountPointRequested
        /// subscribers, using _callbackRegCount to decide when to register and unregister.
        /// </summary>
        private readonly ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener> _mountPointRequestListenerBridgeContainer;
		/// <summary>
		/// Counts the live mount point callback registrations. For example, two adds take it 0→1
		/// (callback set on the proxy) then 1→2, and two removes take it 2→1 then 1→0 (callback
		/// removed from the proxy).
		/// </summary>
		private int _callbackRegCount;

        /// <summary>
        /// The base receives the correction data formats that CorrectionDataFormatMap derives from
        /// the proxy's advanced interface. ProxyObject must be assigned before the containers are
        /// built, because the method groups passed to the connection state container are evaluated
        /// at once through AsCorrectionDataSourceNtripSettingsProxy.
        /// </summary>
        public CorrectionDataSourceNTRIPWithVRSPositionSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)),
                null)
        {
            this.ProxyObject = proxyObject;
            this._mountPointRequestListenerBridgeContainer = new ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener>(proxySensor,
                (callback) => 
                { 
                    // Only the first registration hands its callback to the proxy; later
                    // registrations only raise the count.
                    if (this._callbackRegCount == 0)
                    {
                        this.AsCorrectionDataSourceNtripSettingsProxy.setMountPointRequestCallback(callback);
                    }
                    ++this._callbackRegCount;
                }, 
                (callback) => 
                { 
                    // The count is not allowed below zero. A remove at zero still reaches the
                    // check below and calls removeMountPointRequestCallback again.
                    if (this._callbackRegCount > 0)
                    {
                        --this._callbackRegCount;
                    }

                    if (this._callbackRegCount == 0)
                    {
                        this.AsCorrectionDataSourceNtripSettingsProxy.removeMountPointRequestCallback();
                    }
                });
            this._rtkConnectionStateListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener>(proxySensor,
                this.AsCorrectionDataSourceNtripSettingsProxy.addConnectionStateListener, this.AsCorrectionDataSourceNtripSettingsProxy.removeConnectionStateListener);

            // Seeds the base values from the proxy so the getters return the device state right
            // after construction.
            this.UpdateFromProxy();
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
	        add { this._rtkConnectionStateListenerBridgeContainer.Add(value); }

			remove { this._rtkConnectionStateListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<MountPointRequestedEventArgs> MountPointRequested
        {
	        add { this._mountPointRequestListenerBridgeContainer.Add(value); }

			remove { this._mountPointRequestListenerBridgeContainer.Remove(value); }
        }

        public override CorrectionDataFormat DataFormat
		{
			get { return base.DataFormat; }
			set
			{
                base.DataFormat = value;
                // Translates the managed format into the proxy's value through
                // CorrectionDataFormatMap before sending it.
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(this.ProxyObject).setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
			}
		}

		public override string MountPoint
		{
			get { return base.MountPoint; }
			set
			{
				base.MountPoint = value;
				// The base keeps a null mount point as given, but the proxy receives an empty
				// string. Password, ServerAddress and User follow the same rule.
				this.AsCorrectionDataSourceNtripSettingsProxy.setMountPoint(value ?? string.Empty);
			}
		}

		public override string Password
		{
			get { return base.Password; }
			set
			{
				base.Password = value;
				this.AsCorrectionDataSourceNtripSettingsProxy.setPassword(value ?? string.Empty);
			}
		}

		public override string ServerAddress
		{
			get { return base.ServerAddress; }
			set
			{
				base.ServerAddress = value;
				this.AsCorrectionDataSourceNtripSettingsProxy.setServerAddress(value ?? string.Empty);
			}
		}

		public override int ServerPort
		{
			get { return base.ServerPort; }
			set
			{
				base.ServerPort = value;
                this.AsCorrectionDataSourceNtripSettingsProxy.setServerPort(value);
			}
		}

		public override string User
		{
			get { return base.User; }
			set
			{
				base.User = value;
				this.AsCorrectionDataSourceNtripSettingsProxy.setUser(value ?? string.Empty);
			}
        }

        public override Coordinates Coordinates
		{
			get { return base.Coordinates; }
			set
			{
				base.Coordinates = value;
				// Builds a new CoordinatesProxy from latitude, longitude and height on every
				// assignment.
				this.AsCorrectionDataSourceNtripSettingsProxy.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
			}
		}
        /// <summary>
        /// Resolves the NTRIP/VRS view of ProxyObject on each access through the static helper
        /// below.
        /// </summary>
        private ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy AsCorrectionDataSourceNtripSettingsProxy { get { return GetCorrectionDataSourceNTRIPWithVRSPositionSettings(ProxyObject); } }
        private static ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy GetCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPWithVRSPositionSettings(proxyObject);
        }

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <summary>
        /// Writes go through base members so the overridden setters do not send the values straight
        /// back to the proxy.
        /// </summary>
        public void UpdateFromProxy()
		{
            CoordinatesProxy coordinates = AsCorrectionDataSourceNtripSettingsProxy.getCoordinates();
			// Builds the managed Coordinates from the longitude, latitude and height values read
			// from the proxy.
			base.Coordinates = new Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight());
			// The data format comes from the advanced interface and is mapped back through
			// MapValueToKey.
			base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
			base.MountPoint = AsCorrectionDataSourceNtripSettingsProxy.getMountPoint();
			base.Password = AsCorrectionDataSourceNtripSettingsProxy.getPassword();
			base.ServerAddress = AsCorrectionDataSourceNtripSettingsProxy.getServerAddress();
            base.ServerPort = AsCorrectionDataSourceNtripSettingsProxy.getServerPort();
            base.User = AsCorrectionDataSourceNtripSettingsProxy.getUser();
		}
	}
}
