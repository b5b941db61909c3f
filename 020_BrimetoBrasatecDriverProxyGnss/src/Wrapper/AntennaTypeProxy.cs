/*
 * Proxy-side antenna type codes, translated to AntennaType by BrasatecAntenna's map.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum AntennaTypeProxy
    {
        Internal = 0,
        External = 1,
    }
}
