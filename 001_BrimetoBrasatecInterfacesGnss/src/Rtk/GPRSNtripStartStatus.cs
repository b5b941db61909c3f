/*
 * Steps of starting a correction stream over the internet, covering NTRIP, PPP, RTX and hub
 * connections. No values are assigned, so each member's number is its position: Prepare is 0,
 * WaitCorrectiondata is 23, and inserting a member renumbers all later ones.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Steps of starting a correction stream over the internet.
    /// </summary>
    public enum GPRSNtripStartStatus
    {
        Prepare,
        CheckPin,
        CheckPPP,
        InitNTRIP,
        InitPPP,
        GetSourceTable,
        GetSourceTableCount,
        ConnectingToMountPointTable,
        StartNTRIP,
        NTRIPStarting,
        NTRIPRunning,
        StartPPP,
        PPPRunning,
        StartRTXViaIP,
        RTXViaIPRunning,
        StartRTXViaSatellite,
        RTXViaSatelliteRunning,
        BrimetoHubRTKConnecting,
        BrimetoHubRTKStarting,
        BrimetoRCOREViaIPConnecting,
        BrimetoRCOREViaIPRunning,
        BrimetoRCOREViaSVConnecting,
        BrimetoRCOREViaSVRunning,
        WaitCorrectiondata
    }
}
