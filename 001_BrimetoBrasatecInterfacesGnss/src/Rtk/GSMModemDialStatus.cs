namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Steps of dialling in over a GSM modem.
    /// </summary>
    public enum GSMModemDialStatus
    {
        Init,
        Prepare,
        CheckPin,
        CheckNetWork,
        Dialing,
        Connected,
        HangingUp
    }
}
