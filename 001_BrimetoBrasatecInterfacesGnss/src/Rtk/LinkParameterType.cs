namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Links a correction stream can come over.
    /// </summary>
    public enum LinkParameterType
    {
        ControllerInternet,
        InternalInternet,
        InternalModem,
        BluetoothModem,
        InternalBluetooth,
        InternalRadio,
        ExternalRadio,
        ExternalCorrectionData,
        Satellite,
        RTXSatellite
    }
}
