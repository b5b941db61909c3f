namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Calibration state of the tilt sensor.
    /// </summary>
    public enum TiltSensorCalibrationState
    {
        Calibrated,
        CalibrationExpired,
        NeedsTiltCalibration,
        NeedsMagnetometerCalibration,
        NeedsMagnetometerAlignment
    }
}
