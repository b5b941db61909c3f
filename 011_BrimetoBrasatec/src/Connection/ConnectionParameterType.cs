/*
 * Names each kind of IConnectionParameter. ISensor lists the kinds it accepts for a connection
 * type and creates a parameter of the kind asked for.
 */
namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Kinds of connection parameter.
    /// </summary>
    public enum ConnectionParameterType
    {
        AndroidServiceSettings,
        Bluetooth,
        BluetoothRadio,
        BluetoothRadioBase,
        BluetoothSocketSettings,
        DeviceSerialServer,
        DiagnosticSettings,
        HaLowSettings,
        IPSettings,
        Pin,
        Power,
        Puk,
        RadioBase,
        RadioCommonSettings,
        RadioSingle,
        SerialNumber,
        SerialSettings,
        SetToPm1,
        USBSettings,
        WifiSettings
    }
}
