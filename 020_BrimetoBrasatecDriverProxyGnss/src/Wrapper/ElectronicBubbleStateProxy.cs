/*
 * Three bubble states pinned to the integers 0 to 2, so their cast values stay fixed.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum ElectronicBubbleStateProxy
    {
        EBS_Ok = 0,
        EBS_NeedsCalibration = 1,
        EBS_CalibrationExpired = 2
    }
}
