
/*
 * Proxy-side sensitivity levels, from RS_High as 0 through RS_Off as 3.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    public enum RadioSensitivityModeProxy
    {
        RS_High = 0,
        RS_Medium = 1,
        RS_Low = 2,
        RS_Off = 3
    }
}
