/*
 * Protocol Buffers enum of position solution types, numbered zero to eight. OriginalName records
 * each member's name in the .proto schema, which the protobuf runtime uses for reflection and JSON
 * text.
 */
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers
{
    using Google.Protobuf.Reflection;

    public enum BlueBottleSolutionType
    {
        /// <summary>
        /// Zero is the proto3 default, so an unset solution type field reads as
        /// SolutionTypeAutonomous.
        /// </summary>
        [OriginalName("SOLUTION_TYPE_AUTONOMOUS")]
        SolutionTypeAutonomous = 0,
        [OriginalName("SOLUTION_TYPE_RTKFLOAT")]
        SolutionTypeRtkfloat = 1,
        [OriginalName("SOLUTION_TYPE_RTKFIXED")]
        SolutionTypeRtkfixed = 2,
        [OriginalName("SOLUTION_TYPE_DIFFERENTIAL")]
        SolutionTypeDifferential = 3,
        [OriginalName("SOLUTION_TYPE_RTX")]
        SolutionTypeRtx = 4,
        [OriginalName("SOLUTION_TYPE_XFILL")]
        SolutionTypeXfill = 5,
        [OriginalName("SOLUTION_TYPE_SBAS")]
        SolutionTypeSbas = 6,
        [OriginalName("SOLUTION_TYPE_XFILLRTX")]
        SolutionTypeXfillrtx = 7,
        [OriginalName("SOLUTION_TYPE_RTXCODE")]
        SolutionTypeRtxcode = 8
    }
}
