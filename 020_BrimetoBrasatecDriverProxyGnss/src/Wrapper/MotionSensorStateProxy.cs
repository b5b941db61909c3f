namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum MotionSensorStateProxy
    {
        MSS_Ok = 0,
        MSS_NeedsCalibration = 1,
        MSS_CalibrationExpired = 2,
        MSS_SensorError = 3
    }
}
