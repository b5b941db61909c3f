/*
 * Proxy codes for link kinds: internet through the instrument or the controller, internal or
 * Bluetooth modems, internal or external radios, Bluetooth, satellite links, or external
 * correction data, numbered 0 to 9.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum LinkParameterTypeProxy
    {
        LinkParameterType_InternalInternet = 0,
        LinkParameterType_ControllerInternet = 1,
        LinkParameterType_InternalModem = 2,
        LinkParameterType_BluetoothModem = 3,
        LinkParameterType_InternalRadio = 4,
        LinkParameterType_ExternalRadio = 5,
        LinkParameterType_InternalBluetooth = 6,
        LinkParameterType_RTXSatellite = 7,
        LinkParameterType_Satellite = 8,
        LinkParameterType_ExternalCorrectionData = 9,
    }
}
