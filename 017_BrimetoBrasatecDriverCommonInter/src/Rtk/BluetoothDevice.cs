/*
 * Holds a Bluetooth device's name and address, set only by the constructor; note that the address
 * comes first and the name second.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class BluetoothDevice : IBluetoothDevice
    {
        public BluetoothDevice(string adress, string name)
        {
            Name = name;
            Address = adress;
        }

        public string Name
        {
            get; private set;
        }

        public string Address
        {
            get; private set;
        }
    }
}
