namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Sensors state
    /// </summary>
    public enum SensorCommonState
    {
        /// <summary>
        /// Sensor is OK
        /// </summary>
        Ok,

        /// <summary>
        /// Sensor needs calibration
        /// </summary>
        NeedsCalibration,

        /// <summary>
        /// Sensor calibration expired
        /// </summary>
        CalibrationExpired
    }
}
