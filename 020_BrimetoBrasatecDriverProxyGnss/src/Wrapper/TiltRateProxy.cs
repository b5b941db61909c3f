/*
 * Rate codes start at 1, so a default value of zero matches no named rate.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum TiltRateProxy
    {
       TiltRate_OneHz=1,
       TiltRate_FiveHz=2,
       TiltRate_TenHz=3,
    }
}
