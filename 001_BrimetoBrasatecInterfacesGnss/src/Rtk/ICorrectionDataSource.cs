namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A source of correction data for an RTK survey.
    /// </summary>
    public interface ICorrectionDataSource
    {
    }
}
