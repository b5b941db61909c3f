/*
 * Mirrors the base station settings of a radio correction data source proxy (code, name,
 * coordinates, station index and data format) into the managed base class. Setters store the value
 * in the base and then forward it to the proxy, and UpdateFromProxy reads the proxy back into the
 * base members without triggering those setters. The data format is the only value that goes
 * through the radio base interface; the others go through the general base settings interface, and
 * both interfaces are fetched from ProxyObject on every access.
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

    internal class CorrectionDataSourceRadioBaseSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceRadioBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
        /// <summary>
        /// The base is given the correction data formats that CorrectionDataFormatMap derives from
        /// the proxy's advanced interface. UpdateFromProxy then fills the initial values.
        /// </summary>
        public CorrectionDataSourceRadioBaseSettings(ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            this.ProxyObject = proxyObject;

            this.UpdateFromProxy();
        }
        
        public override string Code
		{
			get { return base.Code; }
			set
			{
				base.Code = value;
				// A null code is stored as null in the base but is sent to the proxy as an empty
				// string.
				this.AsCorrectionDataSourceBaseSettingsProxy.setCode(value ?? string.Empty);
			}
		}

		public override string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				this.AsCorrectionDataSourceBaseSettingsProxy.setName(value);
			}
		}

		public override Coordinates Coordinates
		{
			get { return base.Coordinates; }
			set
			{
				base.Coordinates = value;
                // Creates a fresh CoordinatesProxy from latitude, longitude and height each time
                // the value is set.
                this.AsCorrectionDataSourceBaseSettingsProxy.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
		}

		public override short StationIndex
		{
			get { return base.StationIndex; }
			set
			{
				base.StationIndex = value;
				this.AsCorrectionDataSourceBaseSettingsProxy.setStationIndex(value);
			}
		}

		public override CorrectionDataFormat DataFormat
		{
			get { return base.DataFormat; }
			set
			{
                base.DataFormat = value;
                // Unlike the other setters, this one goes through the radio base interface,
                // mapping the managed format with MapKeyToValue.
                this.AsCorrectionDataSourceRadioBaseSettingsProxy.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
			}
		}
        
        private ICorrectionDataSourceRadioBaseSettingsProxy AsCorrectionDataSourceRadioBaseSettingsProxy
        { 
            get { return GetCorrectionDataSourceRadioBaseSettingsProxy(ProxyObject); }
        }

        private static ICorrectionDataSourceRadioBaseSettingsProxy GetCorrectionDataSourceRadioBaseSettingsProxy(ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioBaseSettings(proxyObject);
        }

        /// <summary>
        /// Resolves the shared base settings interface of ProxyObject on each access; it is used
        /// for code, name, coordinates and station index.
        /// </summary>
        private ICorrectionDataSourceBaseSettingsProxy AsCorrectionDataSourceBaseSettingsProxy
        {
            get { return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject); }
        }

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <summary>
        /// Assigns base members directly so no value is pushed back to the proxy while syncing.
        /// </summary>
        public void UpdateFromProxy()
		{
			base.Code = this.AsCorrectionDataSourceBaseSettingsProxy.getCode();
            CoordinatesProxy coordinates = this.AsCorrectionDataSourceBaseSettingsProxy.getCoordinates();
            base.Coordinates = new Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight());
			// The proxy format is converted back to the managed enum through MapValueToKey.
			base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(this.AsCorrectionDataSourceRadioBaseSettingsProxy.getDataFormat());
			base.Name = this.AsCorrectionDataSourceBaseSettingsProxy.getName();
            base.StationIndex = this.AsCorrectionDataSourceBaseSettingsProxy.getStationIndex();
        }
	}
}
