/*
 * Proxy codes for modem dial progress, from preparation through PIN and network checks to
 * connected.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum GSMModemDialStatusProxy
    {
        GSMModem_Prepare = 0,
        GSMModem_Init = 1,
        GSMModem_CheckPin = 2,
        GSMModem_CheckNetWork = 3,
        GSMModem_Dialing = 4,
        GSMModem_HangingUp = 5,
        GSMModem_Connected = 6,
    }
}
