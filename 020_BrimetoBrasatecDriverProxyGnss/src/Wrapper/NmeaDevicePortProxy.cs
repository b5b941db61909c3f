namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum NmeaDevicePortProxy
    {
        Nmea_Controller = 0,
        Nmea_SerialOne = 1,
        Nmea_SerialTwo = 2,
        Nmea_BluetoothOne = 3,
        Nmea_BluetoothTwo = 4,
        Nmea_BluetoothThree = 5
    }
}
