namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A source of correction data for an RTK survey.
    /// </summary>
    public interface ICorrectionDataSource
    {
        /// <summary>
        /// Gets the correction data source type.
        /// </summary>
        CorrectionDataSourceType Type { get; }
    }
}
