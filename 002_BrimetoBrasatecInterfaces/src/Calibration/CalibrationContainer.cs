namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// One calibration of a sensor.
    /// </summary>
    public abstract class CalibrationContainer
    {
        protected CalibrationContainer(CalibrationType type)
        {
            Type = type;
        }

        public CalibrationType Type { get; private set; }
    }
}
