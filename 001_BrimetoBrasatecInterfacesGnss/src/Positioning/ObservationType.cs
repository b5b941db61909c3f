/*
 * Defines typed keys for the kinds of position observation. The base class holds only a display
 * name, and the generic subclass ties each key to the observation interface it stands for. This
 * lets IObservationContainer.GetObservation take an ObservationType<T> and hand back a T without a
 * cast by the caller, while HasObservation accepts any key through the base type. The shared keys
 * are static readonly fields built once, when the type is initialized. Neither class overrides
 * Equals or GetHashCode, so two keys are equal only when they are the same object, whatever their
 * names.
 */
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

        /// <summary>Coordinate.</summary>
        public static readonly ObservationType<ICoordinateObservation> Coordinate = new ObservationType<ICoordinateObservation>("Coordinate");
        /// <summary>CorrectionAge.</summary>
        public static readonly ObservationType<ICorrectionAgeObservation> CorrectionAge = new ObservationType<ICorrectionAgeObservation>("CorrectionAge");
        /// <summary>DilutionOfPrecision.</summary>
        public static readonly ObservationType<IDilutionOfPrecisionObservation> DilutionOfPrecision = new ObservationType<IDilutionOfPrecisionObservation>("DilutionOfPrecision");
        /// <summary>Epoch.</summary>
        public static readonly ObservationType<IEpochObservation> Epoch = new ObservationType<IEpochObservation>("Epoch");
        /// <summary>ExtendedDilutionOfPrecision.</summary>
        public static readonly ObservationType<IExtendedDilutionOfPrecisionObservation> ExtendedDilutionOfPrecision = new ObservationType<IExtendedDilutionOfPrecisionObservation>("ExtendedDilutionOfPrecision");
        /// <summary>GeoidUndulation.</summary>
        public static readonly ObservationType<IGeoidUndulationObservation> GeoidUndulation = new ObservationType<IGeoidUndulationObservation>("GeoidUndulation");
        /// <summary>GpsTime.</summary>
        public static readonly ObservationType<IGpsTimeObservation> GpsTime = new ObservationType<IGpsTimeObservation>("GpsTime");
        /// <summary>GroundCoordinate.</summary>
        public static readonly ObservationType<IGroundCoordinateObservation> GroundCoordinate = new ObservationType<IGroundCoordinateObservation>("GroundCoordinate");
        /// <summary>GroundPrecision.</summary>
        public static readonly ObservationType<IGroundPrecisionObservation> GroundPrecision = new ObservationType<IGroundPrecisionObservation>("GroundPrecision");
        /// <summary>IMUAlignmentStatus.</summary>
        public static readonly ObservationType<IIMUAlignmentStatusObservation> IMUAlignmentStatus = new ObservationType<IIMUAlignmentStatusObservation>("IMUAlignmentStatus");
        /// <summary>MagneticDisturbance.</summary>
        public static readonly ObservationType<IMagneticDisturbanceObservation> MagneticDisturbance = new ObservationType<IMagneticDisturbanceObservation>("MagneticDisturbance");
        /// <summary>MotionState.</summary>
        public static readonly ObservationType<IMotionStateObservation> MotionState = new ObservationType<IMotionStateObservation>("MotionState");
        /// <summary>PositionSigma.</summary>
        public static readonly ObservationType<IPositionSigmaObservation> PositionSigma = new ObservationType<IPositionSigmaObservation>("PositionSigma");
        /// <summary>Precision.</summary>
        public static readonly ObservationType<IPrecisionObservation> Precision = new ObservationType<IPrecisionObservation>("Precision");
        /// <summary>RTXPositioningType.</summary>
        public static readonly ObservationType<IRTXPositionTypeObservation> RTXPositioningType = new ObservationType<IRTXPositionTypeObservation>("RTXPositioningType");
        /// <summary>RatioAtInitialization.</summary>
        public static readonly ObservationType<IRatioAtInitializationObservation> RatioAtInitialization = new ObservationType<IRatioAtInitializationObservation>("RatioAtInitialization");
        /// <summary>ReferenceSource.</summary>
        public static readonly ObservationType<IReferenceSourceObservation> ReferenceSource = new ObservationType<IReferenceSourceObservation>("ReferenceSource");
        /// <summary>ReferenceSystem.</summary>
        public static readonly ObservationType<IReferenceSystemObservation> ReferenceSystem = new ObservationType<IReferenceSystemObservation>("ReferenceSystem");
        /// <summary>Rms.</summary>
        public static readonly ObservationType<IRmsObservation> Rms = new ObservationType<IRmsObservation>("Rms");
        /// <summary>RtkProgress.</summary>
        public static readonly ObservationType<IRtkProgressObservation> RtkProgress = new ObservationType<IRtkProgressObservation>("RtkProgress");
        /// <summary>RtkStatus.</summary>
        public static readonly ObservationType<IRtkStatusObservation> RtkStatus = new ObservationType<IRtkStatusObservation>("RtkStatus");
        /// <summary>Satellites.</summary>
        public static readonly ObservationType<ISatellitesObservation> Satellites = new ObservationType<ISatellitesObservation>("Satellites");
        /// <summary>SolutionType.</summary>
        public static readonly ObservationType<ISolutionTypeObservation> SolutionType = new ObservationType<ISolutionTypeObservation>("SolutionType");
        /// <summary>Tilt.</summary>
        public static readonly ObservationType<ITiltObservation> Tilt = new ObservationType<ITiltObservation>("Tilt");
        /// <summary>TiltPrecision.</summary>
        public static readonly ObservationType<ITiltPrecisionObservation> TiltPrecision = new ObservationType<ITiltPrecisionObservation>("TiltPrecision");
        /// <summary>VCV.</summary>
        public static readonly ObservationType<IVCVObservation> VCV = new ObservationType<IVCVObservation>("VCV");
        /// <summary>Velocity.</summary>
        public static readonly ObservationType<IVelocityObservation> Velocity = new ObservationType<IVelocityObservation>("Velocity");

        /// <summary>New instance with a name.</summary>
        /// <param name="name">Observation type name.</param>
        protected ObservationType(string name)
        {
            // The constructor is protected, so keys come only from subclasses; the public
            // constructor of ObservationType<TObservation> passes its name up here unchecked.
            // Because equality is not overridden, a new ObservationType<IRmsObservation>("Rms")
            // built elsewhere is not Equal to the shared Rms field. Related kinds are separate
            // objects as well. ExtendedDilutionOfPrecision and DilutionOfPrecision are distinct
            // keys even though IExtendedDilutionOfPrecisionObservation derives from
            // IDilutionOfPrecisionObservation. The same holds for GroundCoordinate,
            // GroundPrecision and ReferenceSource against the kinds their interfaces extend.
            _name = name;
        }

        /// <summary>To String.</summary>
        /// <returns>Observation type name</returns>
        public override string ToString()
        {
            // Returns the stored name, which for each shared field equals the field's own name.
            // For example, ObservationType.Velocity was built with "Velocity", the constructor
            // stored that in _name, and this returns "Velocity". A key built with a null name
            // returns null here, since the constructor does not check it.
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
