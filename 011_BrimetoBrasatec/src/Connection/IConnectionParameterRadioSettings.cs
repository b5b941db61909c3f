/*
 * Joins the base connection parameter and common radio settings contracts, and adds a read-write
 * integer Port.
 */
namespace Brimeto.Brasatec.Connection
{
    public interface IConnectionParameterRadioSettings : IConnectionParameter, IConnectionParameterRadioCommonSettings
    {
        /// <summary>
        /// Port Settings
        /// </summary>
        int Port { get; set; }
    }
}
