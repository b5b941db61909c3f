namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// State of a motion sensor (electronic bubble, inertial unit).
    /// </summary>
    public enum MotionSensorState
    {
        Ok,
        NeedsCalibration,
        CalibrationExpired,
        Error
    }
}
