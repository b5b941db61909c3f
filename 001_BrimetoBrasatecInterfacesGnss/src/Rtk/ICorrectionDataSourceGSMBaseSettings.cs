namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A correction data source dialled over a GSM modem.
    /// </summary>
    public interface ICorrectionDataSourceGSMBaseSettings : ICorrectionDataSourceAdvanced
    {
    }
}
