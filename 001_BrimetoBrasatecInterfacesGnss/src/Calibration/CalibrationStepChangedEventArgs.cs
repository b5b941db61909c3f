/*
 * Event payload for a GnssCalibration's CalibrationStepChanged event, carrying the step whose
 * state changed; the step is set once, at construction.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
    /// <summary>
    /// The calibration step that changed.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        public ICalibrationStep Step { get; private set; }
    }
}
