using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The Bluetooth devices a receiver sees.
    /// </summary>
    public class BluetoothDeviceListContainer
    {
        public BluetoothDeviceListContainer(IEnumerable<IBluetoothDevice> devices)
        {
            Devices = devices;
        }

        public IEnumerable<IBluetoothDevice> Devices { get; private set; }
    }
}
