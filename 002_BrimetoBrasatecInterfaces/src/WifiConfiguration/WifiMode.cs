/*
 * Wi-Fi operating roles, whose underlying values follow declaration order with AccessPoint as
 * zero.
 */
namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    public enum WifiMode
    {
        AccessPoint, AdHoc, Client
    }
}
