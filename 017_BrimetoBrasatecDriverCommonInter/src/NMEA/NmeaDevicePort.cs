namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA
{
    /// <summary>
    /// Port an NMEA output goes to.
    /// </summary>
    public enum NmeaDevicePort
    {
        ControllerEvent,
        SerialOne,
        SerialTwo,
        BluetoothOne,
        BluetoothTwo,
        BluetoothThree
    }
}
