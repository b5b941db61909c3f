namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Identifies a Bluetooth device.
    /// </summary>
    public interface IBluetoothParameter
    {
    }
}
