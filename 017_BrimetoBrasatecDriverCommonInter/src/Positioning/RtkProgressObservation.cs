using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// RTK Progress observation
    /// </summary>
    public class RtkProgressObservation : IRtkProgressObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RtkProgressObservation"/> class.
        /// </summary>
        /// <param name="rtkProgressStatus">rtk progress status</param>
        public RtkProgressObservation(Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKProgressStatus rtkProgressStatus)
        {
            // The setter is private, so the status is fixed once constructed. The ObservationType
            // getter always reports RtkProgress for it, whatever status is passed.
            RTKProgressStatus = rtkProgressStatus;
        }

        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.RtkProgress;
        
        /// <inheritdoc />
        public Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKProgressStatus RTKProgressStatus { get; private set; }
    }
}
