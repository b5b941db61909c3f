namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// One observation of a position epoch.
    /// </summary>
    public interface IObservation
    {
        /// <summary>
        /// Gets the observation type.
        /// </summary>
        ObservationType ObservationType { get; }
    }
}
