namespace Catalyst
{
    using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

    /// <summary>
    /// A class to pass the settings of a survey
    /// </summary>
    internal partial class SurveyConfig
    {
        #region private properties

        private double referenceHeight;
        private double tolerance;
        private uint sampleCount;

        private int index;
        private uint logInterval;
        private bool isEnabled;
        private Brimeto.Brasatec.Interfaces.Gnss.DataLog.SurveyType mode;
        private string label;
        private AntennaHeightConfiguration antennaConfig;
        private SurveyCounter primary;
        private SurveyCounter secondary;
        private SurveyCounter tertiary;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public SurveyConfig()
        {
            // The zero height and default method here are overwritten by Reset anyway; the
            // instance only has to exist.
            this.antennaConfig = new AntennaHeightConfiguration(0, default(MeasurementMethod));
            // The counters are only ever assigned here because their setters are private. Callers
            // holding a counter reference therefore keep seeing the live object, which Reset
            // clears in place.
            this.Primary = new SurveyCounter();
            this.Secondary = new SurveyCounter();
            this.Tertiary = new SurveyCounter();
            // Reset dereferences antennaConfig and all three counters, so they must be created
            // before this call or it throws a NullReferenceException.
            this.Reset();
        }
        #endregion

        #region public methods

        /// <summary>
        /// Clears all the data stored in this object
        /// </summary>
        public void Reset()
        {
            this.referenceHeight = 0;
            this.tolerance = 0;
            this.sampleCount = 0;
            this.index = 0;
            this.logInterval = 0;
            this.isEnabled = false;
            // This sets the enum to its zero value, which need not be a named SurveyType member.
            this.mode = 0;
            // Label resets to an empty string, not null, so readers can use it without a null
            // check.
            this.label = "";
            // The antenna configuration is cleared in place rather than replaced. If a caller has
            // assigned null through AntennaConfig, these two lines throw.
            this.antennaConfig.MeasurementMethod = 0;
            this.antennaConfig.AntennaHeight = 0;
            // The counters are reset in place, never recreated, so references obtained from
            // Primary, Secondary and Tertiary stay valid across a Reset.
            this.primary.Reset();
            this.secondary.Reset();
            this.tertiary.Reset();
        }

        /// <summary>
        /// Returns the sum of the sample counts of all counters
        /// </summary>
        /// <returns>Returns the total sample count</returns>
        public int TotalCount()
        {
            // Only the three counters are summed; this object's own SampleCount setting is not
            // part of the total. For example, counters holding 3, 5 and 0 return 8, whatever
            // SampleCount is.
            return (int)(primary.SampleCount + secondary.SampleCount + tertiary.SampleCount);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the double field referenceHeight
        /// </summary>
        public double ReferenceHeight
        {
            get
            {
                return referenceHeight;
            }

            set
            {
                referenceHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the double field tolerance
        /// </summary>
        public double Tolerance
        {
            get
            {
                return tolerance;
            }

            set
            {
                tolerance = value;
            }
        }

        /// <summary>
        /// Gets or sets the uint field sampleCount
        /// </summary>
        public uint SampleCount
        {
            get
            {
                return sampleCount;
            }

            set
            {
                sampleCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the int field index
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }

            set
            {
                this.index = value;
            }
        }

        /// <summary>
        /// Gets or sets the uint field logInterval
        /// </summary>
        public uint LogInterval
        {
            get
            {
                return this.logInterval;
            }

            set
            {
                this.logInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the bool field isEnabled
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                this.isEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the survey type
        /// </summary>
        public Brimeto.Brasatec.Interfaces.Gnss.DataLog.SurveyType Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }
        }

        /// <summary>
        /// Gets or sets the string field label
        /// </summary>
        public string Label
        {
            get
            {
                return this.label;
            }

            set
            {
                this.label = value;
            }
        }

        /// <summary>
        /// Gets or sets the ant height
        /// </summary>
        public AntennaHeightConfiguration AntennaConfig
        {
            get
            {
                return this.antennaConfig;
            }

            // The assigned instance is kept as given and is mutated by later Reset calls.
            // Assigning null breaks Reset.
            set
            {
                this.antennaConfig = value;
            }
        }

        /// <summary>
        /// Gets the first counter
        /// </summary>
        public SurveyCounter Primary
        {
            get
            {
                return this.primary;
            }

            // The setter is private so the counters cannot be swapped out after construction.
            private set
            {
                this.primary = value;
            }
        }

        /// <summary>
        /// Gets the second counter
        /// </summary>
        public SurveyCounter Secondary
        {
            get
            {
                return this.secondary;
            }

            private set
            {
                this.secondary = value;
            }
        }

        /// <summary>
        /// Gets the third counter
        /// </summary>
        public SurveyCounter Tertiary
        {
            get
            {
                return this.tertiary;
            }

            private set
            {
                this.tertiary = value;
            }
        }

        #endregion
    }
}
