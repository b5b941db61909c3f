/*
 * Codes for where correction data comes from, as the proxy layer names them. They cover NTRIP
 * variants, GSM, radio and Bluetooth links in rover or base role, RTX by satellite or IP, direct
 * IP, PPP and external data. Values run from 0 to 15 without gaps.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum CorrectionDataSourceTypeProxy
    {
        CorrectionDataSourceType_NTRIP = 0,
        CorrectionDataSourceType_SecureNTRIP = 1,
        CorrectionDataSourceType_GSMInternal = 2,
        CorrectionDataSourceType_GSM = 3,
        CorrectionDataSourceType_RadioRover = 4,
        CorrectionDataSourceType_RadioBase = 5,
        CorrectionDataSourceType_BluetoothRover = 6,
        CorrectionDataSourceType_BluetoothBase = 7,
        CorrectionDataSourceType_RTXViaSatellite = 8,
        CorrectionDataSourceType_NTRIPWithVRSPosition = 9,
        CorrectionDataSourceType_DirectIP = 10,
        CorrectionDataSourceType_DirectIPBase = 11,
        CorrectionDataSourceType_RTXViaIP = 12,
        CorrectionDataSourceType_BrimetoHub = 13,
        CorrectionDataSourceType_PPP_Service = 14,
        CorrectionDataSourceType_ExternalCorrectionData = 15,
    }
}
