namespace Brimeto.Brasatec.Interfaces.Corrections
{
    /// <summary>
    /// The result of an IMU centering calibration: the angles the instrument's axes are off by.
    /// </summary>
    public interface IImuCenteringAlignmentError
    {
        double Yaw { get; }

        double Pitch { get; }

        double Roll { get; }
    }
}
