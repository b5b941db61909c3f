/*
 * Mirrors a Bluetooth rover's RTK correction settings between the driver-interface settings object
 * it derives from and a driver proxy. Besides the formats from the proxy's advanced interface, the
 * constructor gives the base class a device-loading callback and the caller's reconnect delegate.
 * It then pulls base station index, format and Bluetooth address from the proxy. Setters write the
 * base value first and then the proxy's rover settings. UpdateFromProxy refreshes through base
 * members, so nothing is written back.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
	/** Bridge class between the Driver Proxy and the Driver Interfaces. */
	#pragma warning disable CS1591
	internal class CorrectionDataSourceBluetoothRoverSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceBluetoothRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		public CorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy proxyObject, Action reconnectDelegate)
			: base(
				CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)),
				() =>
				{
					BluetoothDeviceVector bluetoothDevices = ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(proxyObject).loadBluetoothDevices().getList();
					List<IBluetoothDevice> bluetoothDeviceList = new List<IBluetoothDevice>();
					foreach (BluetoothDeviceProxy bluetoothDevice in bluetoothDevices)
					{
						bluetoothDeviceList.Add(new DriverCommon.Interfaces.Gnss.Rtk.BluetoothDevice(bluetoothDevice.getAddress(), bluetoothDevice.getName()));
					}
					return new BluetoothDeviceListContainer(bluetoothDeviceList);
				},
				reconnectDelegate)
		{
			// Assigned before UpdateFromProxy, because the rover settings accessor reads it.
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		#region --- Additional accessors for base class

		public override short BaseStationIndex
		{
			get
			{
				return base.BaseStationIndex;
			}

			set
			{
				base.BaseStationIndex = value;
				AsCorrectionDataSourceBluetoothRoverSettings.setBaseStationIndex(value);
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
				// The enum is mapped to the proxy's format type through the same table that
				// UpdateFromProxy uses in reverse.
				AsCorrectionDataSourceBluetoothRoverSettings.setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
			}
		}

		public override string BluetoothAddress
		{
			get
			{
				return base.BluetoothAddress;
			}
			set
			{
				base.BluetoothAddress = value;
				// A null address is passed to the proxy unchanged.
				AsCorrectionDataSourceBluetoothRoverSettings.setBluetoothAddress(value);
			}
		}

		#endregion

		private ICorrectionDataSourceBluetoothRoverSettingsProxy AsCorrectionDataSourceBluetoothRoverSettings { get { return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(ProxyObject); } }

		private static ICorrectionDataSourceBluetoothRoverSettingsProxy GetCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy proxyObject)
		{
			return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(proxyObject);
		}

		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

		/// <summary>
		/// Base members are assigned directly so the overridden setters do not resend these values
		/// to the proxy.
		/// </summary>
		public void UpdateFromProxy()
		{
			base.BaseStationIndex = AsCorrectionDataSourceBluetoothRoverSettings.getBaseStationIndex();
			base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(AsCorrectionDataSourceBluetoothRoverSettings.getDataFormat());
			base.BluetoothAddress = AsCorrectionDataSourceBluetoothRoverSettings.getBluetoothAddress();
		}
	}
}
