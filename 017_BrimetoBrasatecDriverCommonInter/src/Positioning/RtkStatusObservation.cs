using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// RTK status observation
    /// </summary>
    public class RtkStatusObservation : IRtkStatusObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RtkStatusObservation"/> class.
        /// </summary>
        /// <param name="rtkErrorRTKErrorStatus">rtk error status</param>
        public RtkStatusObservation(Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKErrorStatus rtkErrorRTKErrorStatus)
        {
            // The status is stored as given, with no check, and cannot be changed afterwards. The
            // ObservationType getter always reports RtkStatus for this instance.
            RTKErrorStatus = rtkErrorRTKErrorStatus;
        }

        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.RtkStatus;
        
        /// <inheritdoc />
        public Brimeto.Brasatec.Interfaces.Gnss.Positioning.RTKErrorStatus RTKErrorStatus { get; private set; }

    }
}
