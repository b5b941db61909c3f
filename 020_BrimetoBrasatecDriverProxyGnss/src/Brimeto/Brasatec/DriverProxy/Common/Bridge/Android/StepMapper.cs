using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Android
{
    /// <summary>
    /// Turns the native steps of a calibration into calibration steps of the public interface.
    /// </summary>
    internal class StepMapper
    {
        public ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            return new CalibrationStep(step.getIndex(), step.getDescription(), step.getCompleted());
        }

        private class CalibrationStep : ICalibrationStep
        {
            public CalibrationStep(int index, string description, bool completed)
            {
                Index = index;
                Description = description;
                Completed = completed;
            }

            public int Index { get; private set; }

            public string Description { get; private set; }

            public bool Completed { get; private set; }
        }
    }
}
