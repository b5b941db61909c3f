namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A time dependent transformation of positions from a source to a target reference frame.
    /// </summary>
    public interface IDatumTransformationTimeDependent : IVerticalAdjustment
    {
        /// <summary>
        /// Gets the source frame.
        /// </summary>
        IReferenceFrameDefinition SourceFrame { get; }

        /// <summary>
        /// Gets the target frame.
        /// </summary>
        IReferenceFrameDefinition TargetFrame { get; }
    }
}
