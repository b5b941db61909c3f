using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The observation is raised whenever the RTX position type is updated
    /// </summary>
    public class RTXPositionTypeObservation : IRTXPositionTypeObservation
    {
        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.RTXPositioningType;


        /// <inheritdoc />
        public RTXPositionType RtxPositionType { get; private set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="RTXPositionTypeObservation"/> class.
        /// </summary>
        /// <param name="rtxPositionType">The rtx position type</param>
        public RTXPositionTypeObservation(RTXPositionType rtxPositionType)
        {
            // The type is stored unchanged and never reassigned after construction. Listeners tell
            // this observation apart by ObservationType, which always returns RTXPositioningType.
            RtxPositionType = rtxPositionType;
        }
    }
}
