namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// An optional feature of an RTK survey.
    /// </summary>
    public interface IRtkFeature
    {
        /// <summary>
        /// Gets the feature type.
        /// </summary>
        RtkFeatureType Type { get; }
    }
}
