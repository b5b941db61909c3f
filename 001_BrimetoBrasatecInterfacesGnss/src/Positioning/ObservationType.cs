namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Names a kind of observation. Each kind is one shared instance, compared by reference.
    /// </summary>
    public class ObservationType
    {
        /// <summary>
        /// The name of the kind.
        /// </summary>
        private readonly string _name;

        /// <summary>New instance with a name.</summary>
        /// <param name="name">Observation type name.</param>
        protected ObservationType(string name)
        {
            _name = name;
        }

        /// <summary>To String.</summary>
        /// <returns>Observation type name</returns>
        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Names a kind of observation whose observations are <typeparamref name="TObservation"/>.
    /// </summary>
    /// <typeparam name="TObservation">The observation interface.</typeparam>
    public class ObservationType<TObservation> : ObservationType
        where TObservation : IObservation
    {
        /// <summary>New instance with a name.</summary>
        /// <param name="name">Observation type name.</param>
        public ObservationType(string name)
            : base(name)
        {
        }
    }
}
