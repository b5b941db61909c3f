using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
    /// <summary>
    /// The calibrations of GNSS receivers.
    /// </summary>
    public static class CalibrationTypeGNSS
    {
        public static readonly CalibrationType BiasCalibration = new CalibrationType("BiasCalibration");
        public static readonly CalibrationType MechanicalMisalignmentCalibration = new CalibrationType("MechanicalMisalignmentCalibration");
        public static readonly CalibrationType MechanicalMisalignmentCalibrationReset = new CalibrationType("MechanicalMisalignmentCalibrationReset");
    }

    /// <summary>
    /// Kinds of parameters a calibration takes.
    /// </summary>
    public enum CalibrationParameterType
    {
    }

    /// <summary>
    /// Kinds of requirements a calibration states before it runs.
    /// </summary>
    public enum CalibrationRequirementType
    {
    }

    /// <summary>
    /// A parameter of a calibration run.
    /// </summary>
    public interface ICalibrationParameter
    {
        CalibrationParameterType Type { get; }
    }

    /// <summary>
    /// A requirement of a calibration.
    /// </summary>
    public interface ICalibrationRequirement
    {
    }

    /// <summary>
    /// One step the user goes through during a calibration.
    /// </summary>
    public interface ICalibrationStep
    {
        int Index { get; }

        string Description { get; }

        bool Completed { get; }
    }
}
