namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// Well-known predefined debug procedures.
    /// </summary>
    public enum WellKnownDebugProcedure
    {
        /// <summary>
        /// Execute procedure to occupy a sensor for debug
        /// </summary>
        OccupySensor,

        /// <summary>
        /// Execute procedure to release a sensor from debug
        /// </summary>
        ReleaseSensor,

        /// <summary>
        /// Execute procedure to enable/disable logfile 
        /// </summary>
        EnableLogging
    }
}
