/*
 * Stages reported while a mobile-data correction link starts, as proxy codes. They run from setup
 * and PIN check, through NTRIP start and source table retrieval, to RTX via IP or satellite, each
 * ending in a running state.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum GPRSNtripStartStatusProxy
    {
        GPRSNTRIP_Prepare = 0,
        GPRSNTRIP_CheckPPP = 1,
        GPRSNTRIP_InitPPP = 2,
        GPRSNTRIP_CheckPin = 3,
        GPRSNTRIP_StartPPP = 4,
        GPRSNTRIP_PPPRunning = 5,
        GPRSNTRIP_InitNTRIP = 6,
        GPRSNTRIP_StartNTRIP = 7,
        GPRSNTRIP_WaitCorrectiondata = 8,
        GPRSNTRIP_NTRIPRunning = 9,
        GPRSNTRIP_GetSourceTable = 10,
        GPRSNTRIP_GetSourceTableCount = 11,
        GPRSNTRIP_StartRTXViaIP = 12,
        GPRSNTRIP_RTXViaIPRunning = 13,
        GPRSNTRIP_StartRTXViaSatellite = 14,
        GPRSNTRIP_RTXViaSatelliteRunning = 15,
    }
}
