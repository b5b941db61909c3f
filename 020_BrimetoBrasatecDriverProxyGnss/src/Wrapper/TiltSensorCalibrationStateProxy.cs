namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum TiltSensorCalibrationStateProxy
    {
        TSC_Calibrated = 0,
        TSC_CalibrationExpired = 1,
        TSC_NeedsTiltCalibration = 2,
        TSC_NeedsMagnetometerCalibration = 3,
        TSC_NeedsMagnetometerAlignment = 4
    }
}
