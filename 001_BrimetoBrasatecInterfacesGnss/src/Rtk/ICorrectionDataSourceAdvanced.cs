namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A correction data source reached over a link the driver manages.
    /// </summary>
    public interface ICorrectionDataSourceAdvanced : ICorrectionDataSource
    {
    }
}
