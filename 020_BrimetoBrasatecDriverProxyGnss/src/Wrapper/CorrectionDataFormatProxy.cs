/*
 * Numeric codes for correction data formats, as the proxy layer names them, covering RTCM, CMR and
 * ATOM variants. Each value is set explicitly, so reordering the list does not renumber any
 * member.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum CorrectionDataFormatProxy
    {
        CorrectionDataFormat_RTCM21 = 0,
        CorrectionDataFormat_RTCM22 = 1,
        CorrectionDataFormat_RTCM23 = 2,
        CorrectionDataFormat_RTCM30 = 3,
        CorrectionDataFormat_RTCMVRS = 4,
        CorrectionDataFormat_RTCMFKP = 5,
        CorrectionDataFormat_CMR = 6,
        CorrectionDataFormat_CMRPLUS = 7,
        CorrectionDataFormat_CMRX = 8,
        CorrectionDataFormat_CMRVRS = 9,
        CorrectionDataFormat_RTCM32 = 10,
        CorrectionDataFormat_ATOM_STANDARD = 11,
        CorrectionDataFormat_ATOM_COMPACT = 12,
        CorrectionDataFormat_ATOM_SCOMPACT = 13,
        CorrectionDataFormat_CMRXVRS = 14,
    }
}
