/*
 * Names the source kinds IBrasatecRtkSurvey lists per link and passes to
 * CreateCorrectionDataSource, which ICorrectionDataSource.Type reports back. Values are implicit,
 * from 0 (BluetoothBase) to 20 (RadioRover).
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source type.
    /// </summary>
    public enum CorrectionDataSourceType
    {
        BluetoothBase,
        BluetoothRover,
        BrimetoHub,
        BrimetoHubCorrection,
        DirectIP,
        DirectIPBase,
        ExternalCorrectionData,
        ExternalCorrectionProviderViaTcp,
        ExternalCorrectionProviderViaUsb,
        GSM,
        GSMExternal,
        GSMInternal,
        NTRIP,
        NTRIPWithVRSPosition,
        SecureNTRIP,
        RTKSecureNTRIP,
        PPP_Service,
        RTXViaIP,
        RTXViaSatellite,
        RadioBase,
        RadioRover
    }
}
