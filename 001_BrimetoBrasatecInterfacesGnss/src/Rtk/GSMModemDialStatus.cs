namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Steps of dialling in over a GSM modem.
    /// </summary>
    public enum GSMModemDialStatus
    {
        GSMModem_Init,
        GSMModem_Prepare,
        GSMModem_CheckPin,
        GSMModem_CheckNetWork,
        GSMModem_Dialing,
        GSMModem_Connected,
        GSMModem_HangingUp
    }
}
