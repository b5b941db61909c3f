/*
 * Bridges Bluetooth modem link settings to a link parameter proxy. The base class receives a
 * loader delegate that asks the proxy's Bluetooth modem view to load devices. The delegate wraps
 * each device's address and name as a BluetoothDevice inside a BluetoothDeviceListContainer.
 * Property setters write to the proxy first, with null replaced by an empty string, and then to
 * the base. UpdateToProxy sends all three values at once without touching the base.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class LinkParameterBluetoothModemSettings : DriverCommon.Interfaces.Gnss.Rtk.LinkParameterBluetoothModemSettings,
        IProxyObjectHolder<ILinkParameterProxy>
    {
        public ILinkParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// The lambda captures the constructor parameter rather than ProxyObject, so it does not
        /// depend on ProxyObject, which is assigned only after the base constructor runs.
        /// </summary>
        public LinkParameterBluetoothModemSettings(ILinkParameterProxy proxyObject) : base(
            () =>
            {
                var bluetoothDeviceVector = ILinkParameterProxy.getLinkParameterBluetoothModemSettings(proxyObject).loadBluetoothDevices().getList();
                var bluetoothDevices = new List<IBluetoothDevice>();

                foreach (var bluetoothDevice in bluetoothDeviceVector)
                {
                    bluetoothDevices.Add(
                        new BluetoothDevice(
                            bluetoothDevice.getAddress(),
                            bluetoothDevice.getName()));
                }

                return new BluetoothDeviceListContainer(bluetoothDevices);
            })
        {
            ProxyObject = proxyObject;
        }

        private ILinkParameterBluetoothModemSettingsProxy AsLinkParameterBlueToothModemSettingsProxy => ILinkParameterProxy.getLinkParameterBluetoothModemSettings(ProxyObject);

        public void UpdateFromProxy()
        {
        }

        public void UpdateToProxy(string blueToothAddress, string bluetoothPIN, string modemPIN)
        {
            AsLinkParameterBlueToothModemSettingsProxy.setBluetoothAddress(blueToothAddress ?? string.Empty);
            AsLinkParameterBlueToothModemSettingsProxy.setBluetoothPin(bluetoothPIN ?? string.Empty);
            AsLinkParameterBlueToothModemSettingsProxy.setModemPin(modemPIN ?? string.Empty);
        }

        public override string BluetoothAddress
        {
            // Only the setter is overridden, so reads come from the base. Because the proxy is
            // written first, an exception there leaves the base value unchanged; BluetoothPin and
            // ModemPin follow the same order.
            set
            {
                AsLinkParameterBlueToothModemSettingsProxy.setBluetoothAddress(value ?? string.Empty);
                base.BluetoothAddress = value;
            }
        }

        public override string BluetoothPin
        {
            set
            {
                AsLinkParameterBlueToothModemSettingsProxy.setBluetoothPin(value ?? string.Empty);
                base.BluetoothPin = value;
            }
        }

        public override string ModemPin
        {
            set
            {
                AsLinkParameterBlueToothModemSettingsProxy.setModemPin(value ?? string.Empty);
                base.ModemPin = value;
            }
        }
    }
}
