
/*
 * Defines the two radio mode values, RM_Single as 0 and RM_Base as 1.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    public enum RadioModeProxy
    {
        RM_Single = 0,
        RM_Base = 1
    }
}
