namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Base of the drivers: holds the application licence (the driver manager creates a driver only
    /// when the licence allows it) and creates sensors.
    /// </summary>
    public abstract class DriverBase : IDriver
    {
        private IDriverInformation _information;

        /// <summary>
        /// Creates the driver under the application's licence.
        /// </summary>
        protected DriverBase(IApplicationLicense license)
        {
            License = license;
        }

        /// <inheritdoc/>
        public IApplicationLicense License { get; private set; }

        /// <inheritdoc/>
        public IDriverInformation Information
        {
            get { return _information ?? (_information = CreateDriverInformation()); }
        }

        /// <inheritdoc/>
        public ISensor CreateSensor()
        {
            return CreateSensorInternal();
        }

        /// <summary>
        /// Creates the driver description.
        /// </summary>
        protected abstract IDriverInformation CreateDriverInformation();

        /// <summary>
        /// Creates a sensor.
        /// </summary>
        protected abstract ISensor CreateSensorInternal();
    }
}
