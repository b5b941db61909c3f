/*
 * Formats an ICorrectionDataSourceAdvanced can list and set as DataFormat; values run implicitly
 * from 0 (CMR) to 17 (ATOM_SCOMPACT) in declaration order.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data format.
    /// </summary>
    public enum CorrectionDataFormat
    {
        CMR,
        CMR1,
        CMRPLUS,
        CMRVRS,
        CMRX,
        CMRXVRS,
        RTCM21,
        RTCM22,
        RTCM23,
        RTCM30,
        RTCM32,
        RTCMFKP,
        RTCMVRS,
        RTCM_16,
        RTCM_18,
        ATOM_STANDARD,
        ATOM_COMPACT,
        ATOM_SCOMPACT
    }
}
