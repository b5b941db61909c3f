/*
 * Names the bridge properties, covering connection, power, serial number, firmware and version.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Members number from zero in declaration order, so reordering them changes their values.
    /// </summary>
    public enum BridgePropertyTypeProxy
    {
        BPT_Connection,
        BPT_PowerLevel,
        BPT_PowerSource,
        BPT_PowerState,
        BPT_SerialNumber,
        BPT_Firmware,
        BPT_Version,
        BPT_ConnectionType
    }
}
