/*
 * Mirrors only the correction data format between the driver-interface settings object it derives
 * from and a driver proxy. The proxy's advanced interface supplies both the list of available
 * formats and the current format. The DataFormat setter stores the value and forwards the mapped
 * proxy format. UpdateFromProxy maps the proxy format back and assigns it through base, so it is
 * not sent again.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
	/** Bridge class between the Driver Proxy and the Driver Interfaces. */
	#pragma warning disable CS1591
	internal class CorrectionDataSourceExternalCorrectionDataSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceExternalCorrectionDataSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		public CorrectionDataSourceExternalCorrectionDataSettings(ICorrectionDataSourceProxy proxyObject) : base(
				CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			// Like the other bridges, the constructor calls UpdateFromProxy, so
			// DataFormat reflects the driver's current format.
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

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
				ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
			}
		}

		public void UpdateFromProxy()
		{
			// The proxy value is mapped back to its enum key through the same
			// CorrectionDataFormatMap table that the setter uses.
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
		}

		#endregion
	}
}
