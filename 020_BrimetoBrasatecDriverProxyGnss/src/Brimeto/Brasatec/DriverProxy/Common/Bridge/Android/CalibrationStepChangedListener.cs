using System;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Android
{
    /// <summary>
    /// Native listener of calibration steps; raises CalibrationStepChanged with the mapped step.
    /// </summary>
    internal class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private StepMapper _stepMapper;

        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

        public void SetStepMapper(StepMapper stepMapper)
        {
            _stepMapper = stepMapper;
        }

        public override void onCalibrationStepChanged(ICalibrationStepProxy step)
        {
            EventInvokeQueue?.Enqueue(new CalibrationStepChangedEventArgs(_stepMapper.MapStep(step)));
        }
    }
}
