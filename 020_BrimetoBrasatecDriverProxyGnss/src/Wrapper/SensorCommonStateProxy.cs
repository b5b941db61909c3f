/*
 * Enumerates three sensor states with explicit integer values 0, 1 and 2.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum SensorCommonStateProxy 
    {
        SCS_Ok = 0,
        SCS_NeedsCalibration = 1,
        SCS_CalibrationExpired = 2
    }
}
