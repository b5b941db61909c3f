/*
 * Declares a sensor's calibration feature: callers list the supported calibration types, then
 * request one calibration by its type.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// The calibrations a sensor offers.
    /// </summary>
    public interface IBrasatecCalibration : IBrasatecInterface
    {
        IEnumerable<CalibrationType> ListSupportedCalibrationTypes();

        CalibrationContainer GetCalibration(CalibrationType calibrationType);
    }
}
