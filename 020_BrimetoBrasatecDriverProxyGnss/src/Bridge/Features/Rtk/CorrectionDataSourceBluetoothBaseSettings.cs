/*
 * Mirrors a Bluetooth base station's RTK correction settings between the driver-interface settings
 * object it derives from and a driver proxy. The constructor seeds the base class with the formats
 * the proxy's advanced interface reports. It then copies code, coordinates, format, name and
 * station index from the proxy. Each overridden setter stores the value in the base class first
 * and then pushes it to the matching proxy sub-interface. UpdateFromProxy works the other way and
 * writes through base members, so a refresh does not echo values back to the proxy.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
	/** Bridge class between the Driver Proxy and the Driver Interfaces. */
	#pragma warning disable CS1591
	internal class CorrectionDataSourceBluetoothBaseSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceBluetoothBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		public CorrectionDataSourceBluetoothBaseSettings(ICorrectionDataSourceProxy proxyObject)
			: base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			// ProxyObject must be assigned before UpdateFromProxy, because every As... accessor
			// reads it to look up a proxy sub-interface.
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}
		#region --- Additional accessors for base class

		public override string Code
		{
			get
			{
				return base.Code;
			}

			set
			{
				base.Code = value;
				// A null code reaches the proxy as an empty string, while the base class keeps the
				// null that was set.
				AsCorrectionDataSourceBaseSettingsProxy.setCode(value ?? string.Empty);
			}
		}

		public override string Name
		{
			get
			{
				return base.Name;
			}

			set
			{
				base.Name = value;
				// Unlike Code, a null name is passed to the proxy unchanged.
				AsCorrectionDataSourceBaseSettingsProxy.setName(value);
			}
		}

		public override Coordinates Coordinates
		{
			get
			{
				return base.Coordinates;
			}

			set
			{
				base.Coordinates = value;
				// A new proxy coordinates object is built from latitude, longitude and height on
				// every set.
				AsCorrectionDataSourceBaseSettingsProxy.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
			}
		}

        public override short StationIndex
        {
            get
            {
                return base.StationIndex;
            }

            set
            {
                base.StationIndex = value;
                AsCorrectionDataSourceBaseSettingsProxy.setStationIndex(value);
            }
        }

		#endregion

		public override CorrectionDataFormat DataFormat
		{
			get
			{
				return base.DataFormat;
			}

			set
			{
				base.DataFormat = value;
				// The format enum is translated to the proxy's format type through the
				// CorrectionDataFormatMap table before it is sent.
				AsCorrectionDataSourceBluetoothBaseSettingsProxy.setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
			}
		}

		private ICorrectionDataSourceBluetoothBaseSettingsProxy AsCorrectionDataSourceBluetoothBaseSettingsProxy { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothBaseSettings(ProxyObject); } }

		private static ICorrectionDataSourceBluetoothBaseSettingsProxy GetCorrectionDataSourceBluetoothBaseSettingsProxy(ICorrectionDataSourceProxy proxyObject)
		{
			return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothBaseSettings(proxyObject);
		}

		/// <summary>
		/// Looked up again from ProxyObject on each access rather than cached.
		/// </summary>
		private ICorrectionDataSourceBaseSettingsProxy AsCorrectionDataSourceBaseSettingsProxy { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject); } }

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

		/// <summary>
		/// Assigning through base bypasses the overridden setters, so a refresh changes only the
		/// local values. The format follows the reverse path of the DataFormat setter, from proxy
		/// value to enum key.
		/// </summary>
		public void UpdateFromProxy()
		{
			base.Code = AsCorrectionDataSourceBaseSettingsProxy.getCode();
			CoordinatesProxy coordinatesProxy = AsCorrectionDataSourceBaseSettingsProxy.getCoordinates();
			base.Coordinates = new Coordinates(coordinatesProxy.getLongitude(), coordinatesProxy.getLatitude(), coordinatesProxy.getHeight());
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(AsCorrectionDataSourceBluetoothBaseSettingsProxy.getDataFormat());
			base.Name = AsCorrectionDataSourceBaseSettingsProxy.getName();
			base.StationIndex = AsCorrectionDataSourceBaseSettingsProxy.getStationIndex();
		}
    }
}
