using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Corrections;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// The IMU centering alignment error the sensor reports, read once from the native error.
    /// </summary>
    public class ImuCenteringAlignmentError : IImuCenteringAlignmentError
    {
        public ImuCenteringAlignmentError(IInstrumentErrorProxy instrumentError)
        {
            var error = IImuCenteringAlignmentErrorProxy.getImuCenteringAlignmentError(instrumentError);
            Yaw = error.getYaw();
            Pitch = error.getPitch();
            Roll = error.getRoll();
        }

        public double Yaw { get; private set; }

        public double Pitch { get; private set; }

        public double Roll { get; private set; }
    }
}
