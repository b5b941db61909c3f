/*
 * Proxy codes telling whether logging is active (0) or inactive (1).
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum LogActivityStateProxy
    {
        LogActivityState_Active = 0,
        LogActivityState_Inactive = 1,
    }
}
