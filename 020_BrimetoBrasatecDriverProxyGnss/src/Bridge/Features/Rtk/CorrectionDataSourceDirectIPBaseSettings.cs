/*
 * Mirrors a direct-IP base station's correction settings between the driver-interface settings
 * object it derives from and a driver proxy. Three proxy sub-interfaces are used: the advanced one
 * for the data format, the direct-IP base one for server address and port, and the base-settings
 * one for code, name, coordinates and station index. The constructor seeds the available formats
 * and then pulls every value through UpdateFromProxy. Each setter stores the value in the base
 * class and then forwards it to the sub-interface that owns it.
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
	internal class CorrectionDataSourceDirectIPBaseSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceDirectIPBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		public CorrectionDataSourceDirectIPBaseSettings(ICorrectionDataSourceProxy proxyObject) : base(
				CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			// Assigned first because UpdateFromProxy and all As... accessors look up their
			// sub-interfaces from this property.
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		#region --- Additional accessors for base class

		public override CorrectionDataFormat DataFormat
		{
			get
			{
				return base.DataFormat;
			}

			set
			{
				base.DataFormat = value;
				// The format goes to the advanced interface, not to the direct-IP base one, after
				// being mapped from enum key to proxy value.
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
				// A null address is sent to the proxy as an empty string, while the base class
				// keeps the null.
				AsCorrectionDataSourceDirectIPBaseSettingsProxy.setServerAddress(value ?? string.Empty);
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
				AsCorrectionDataSourceDirectIPBaseSettingsProxy.setServerPort(value);
			}
		}

		public override string Code
		{
			get
			{
				return base.Code;
			}

			set
			{
				base.Code = value;
				// Code is also sent to the proxy as an empty string when null, but Name below is
				// forwarded as given.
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
				// each set.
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

		private ICorrectionDataSourceBaseSettingsProxy AsCorrectionDataSourceBaseSettingsProxy { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject); } }

		private ICorrectionDataSourceDirectIPBaseSettingsProxy AsCorrectionDataSourceDirectIPBaseSettingsProxy { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPBaseSettings(ProxyObject); } }

		private static ICorrectionDataSourceDirectIPBaseSettingsProxy GetCorrectionDataSourceDirectIPBaseSettingsProxy(ICorrectionDataSourceProxy proxyObject)
		{
			return ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPBaseSettings(proxyObject);
		}

		/// <summary>
		/// Unlike in the other bridges shown, this setter is public, so the proxy can be swapped
		/// after construction. The accessors then target the new proxy at once, but the local
		/// values stay as they were until UpdateFromProxy runs.
		/// </summary>
		public ICorrectionDataSourceProxy ProxyObject { get; set; }

		/// <summary>
		/// Copies every value from the proxy into the base members. Assigning through base skips
		/// the overrides, so nothing is written back. The data format is read from the advanced
		/// interface and mapped from proxy value to enum key.
		/// </summary>
		public void UpdateFromProxy()
		{
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
			base.ServerAddress = AsCorrectionDataSourceDirectIPBaseSettingsProxy.getServerAddress();
			base.ServerPort = AsCorrectionDataSourceDirectIPBaseSettingsProxy.getServerPort();
			base.Code = AsCorrectionDataSourceBaseSettingsProxy.getCode();
			CoordinatesProxy coordinatesProxy = AsCorrectionDataSourceBaseSettingsProxy.getCoordinates();
			base.Coordinates = new Coordinates(coordinatesProxy.getLongitude(), coordinatesProxy.getLatitude(), coordinatesProxy.getHeight());
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
			base.Name = AsCorrectionDataSourceBaseSettingsProxy.getName();
			base.StationIndex = AsCorrectionDataSourceBaseSettingsProxy.getStationIndex();
		}
		
    }
}
