namespace Catalyst
{
    internal partial class SurveyConfig
    {
        /// <summary>
        /// Restarts the per-point counters for the next point; the required times stay.
        /// </summary>
        public void ClearAllMeasures()
        {
            foreach (SurveyCounter counter in new[] { this.primary, this.secondary, this.tertiary })
            {
                counter.Reset();
                counter.timeVSats = 0;
            }
            this.sampleCount = 0;
            this.index = 0;
            this.tolerance = 0;
        }
    }
}
