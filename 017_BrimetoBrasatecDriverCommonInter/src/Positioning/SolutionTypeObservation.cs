using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Indicates that a solution type is changed
    /// </summary>
    public class SolutionTypeObservation : ISolutionTypeObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SolutionTypeObservation"/> class.
        /// </summary>
        /// <param name="solutionType">The new solution type</param>
        public SolutionTypeObservation(SolutionType solutionType)
        {
            // The solution type is taken as given and is read-only outside the class afterwards.
            // The ObservationType getter always reports SolutionType here.
            SolutionType = solutionType;
        }

        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.SolutionType;
        
        /// <inheritdoc />
        public SolutionType SolutionType { get; private set; }
    }
}
