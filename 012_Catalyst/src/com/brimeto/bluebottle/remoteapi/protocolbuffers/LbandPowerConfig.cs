/*
 * L-band power setting. MssOnLband is zero and so is the default. The other choices are GLONASS
 * and BeiDou on L-band, or no L-band.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum LbandPowerConfig
    {
        [OriginalName("LBAND_POWER_CONFIG_MSS_ON_LBAND")]
        MssOnLband = 0,
        [OriginalName("LBAND_POWER_CONFIG_GLONASS_AND_BEIDOU_ON_LBAND")]
        GlonassAndBeidouOnLband = 1,
        [OriginalName("LBAND_POWER_CONFIG_NO_LBAND")]
        NoLband = 2
    }
}
