/*
 * Mirrors the rover side of a radio correction data source proxy, meaning the base station index
 * and the data format, into the managed base class. Setters update the base and then the proxy,
 * UpdateFromProxy copies both values back from the proxy, and the constructor runs it once so the
 * first read reflects the device.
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

    internal class CorrectionDataSourceRadioRoverSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceRadioRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
        /// <summary>
        /// The available formats passed to the base come from the proxy's advanced interface
        /// through CorrectionDataFormatMap.
        /// </summary>
        public CorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            this.ProxyObject = proxyObject;

            this.UpdateFromProxy();
        }

        public override short BaseStationIndex
        {
	        get { return base.BaseStationIndex; }
	        set
	        {
                base.BaseStationIndex = value;
                this.AsCorrectionDataSourceRadioRoverSettings.setBaseStationIndex(value);
	        }
        }

        public override CorrectionDataFormat DataFormat
		{
			get { return base.DataFormat; }
			set
			{
                base.DataFormat = value;
                // The managed format is mapped to the proxy value with MapKeyToValue before it is
                // sent.
                this.AsCorrectionDataSourceRadioRoverSettings.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
			}
		}
        /// <summary>
        /// Resolves the rover settings interface from ProxyObject on every access, so no separate
        /// reference is held.
        /// </summary>
        private ICorrectionDataSourceRadioRoverSettingsProxy AsCorrectionDataSourceRadioRoverSettings
        { 
            get { return GetCorrectionDataSourceRadioRoverSettings(ProxyObject); }
        }
        private static ICorrectionDataSourceRadioRoverSettingsProxy GetCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioRoverSettings(proxyObject);
        }

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <summary>
        /// Writes to base members avoid the overridden setters, so syncing from the proxy sends
        /// nothing back.
        /// </summary>
        public void UpdateFromProxy()
		{
			base.BaseStationIndex = this.AsCorrectionDataSourceRadioRoverSettings.getBaseStationIndex();
			base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(this.AsCorrectionDataSourceRadioRoverSettings.getDataFormat());
        }
	}
}
