/*
 * Formats of correction data, grouped by family. Unknown is 0, RTCM variants are 1 to 8, CMR
 * variants are 9 to 13, and ATOM encodings are 14 to 16.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum CorrectionDataType
    {
        [OriginalName("UNKNOWN")]
        Unknown = 0,
        [OriginalName("RTCM21")]
        Rtcm21 = 1,
        [OriginalName("RTCM22")]
        Rtcm22 = 2,
        [OriginalName("RTCM23")]
        Rtcm23 = 3,
        [OriginalName("RTCM30")]
        Rtcm30 = 4,
        [OriginalName("RTCM32")]
        Rtcm32 = 5,
        [OriginalName("RTCMVRS")]
        Rtcmvrs = 6,
        [OriginalName("RTCMFKP")]
        Rtcmfkp = 7,
        /// <summary>
        /// Rtcmunknown is a separate wire value from Unknown at zero, and only Unknown is what an
        /// unset field reads as.
        /// </summary>
        [OriginalName("RTCMUNKNOWN")]
        Rtcmunknown = 8,
        [OriginalName("CMR")]
        Cmr = 9,
        [OriginalName("CMRPLUS")]
        Cmrplus = 10,
        [OriginalName("CMRX")]
        Cmrx = 11,
        [OriginalName("CMRVRS")]
        Cmrvrs = 12,
        [OriginalName("CMRXVRS")]
        Cmrxvrs = 13,
        [OriginalName("ATOM_STANDARD")]
        AtomStandard = 14,
        [OriginalName("ATOM_COMPACT")]
        AtomCompact = 15,
        [OriginalName("ATOM_SCOMPACT")]
        AtomScompact = 16
    }
}
