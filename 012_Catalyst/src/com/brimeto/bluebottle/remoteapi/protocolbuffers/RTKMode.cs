/*
 * Correction modes covering four RTX variants, single-base and network RTK, and ENoMode. ENoMode
 * is six, not zero, so an unset field defaults to ECenterpointRtxram.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum RTKMode
    {
        [OriginalName("eCenterpointRTXRAM")]
        ECenterpointRtxram = 0,
        [OriginalName("eCenterpointRTX")]
        ECenterpointRtx = 1,
        [OriginalName("eFieldpointRTX")]
        EFieldpointRtx = 2,
        [OriginalName("eRangepointRTX")]
        ERangepointRtx = 3,
        [OriginalName("eSingleBaseRTK")]
        ESingleBaseRtk = 4,
        [OriginalName("eNetworkRTK")]
        ENetworkRtk = 5,
        [OriginalName("eNoMode")]
        ENoMode = 6
    }
}
