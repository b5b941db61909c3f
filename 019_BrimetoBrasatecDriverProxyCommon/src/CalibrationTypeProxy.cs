namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum CalibrationTypeProxy
    {
        CalibrationType_Bias = 0,
        CalibrationType_MechanicalMisalignment = 1,
        CalibrationType_MechanicalMisalignmentReset = 2
    }
}
