namespace Brimeto.Brasatec.DriverProxy.Gnss.Android.Bridge
{
    using Common;
    using DriverCommon.Interfaces.Gnss;
    using System.Collections.Generic;
    using IApplicationLicense = Brimeto.Brasatec.IApplicationLicense;

    /// <summary>
    /// Base class for GNSS drivers. It creates the GNSS sensor and leaves the transformation
    /// factory to subclasses.
    /// </summary>
    public abstract class ProxyGnssDriver : ProxyDriver, ITransformationFactoryContainer
    {
        protected ProxyGnssDriver(IApplicationLicense license, string libraryName, IEnumerable<string> dependencies) : 
            base(license, libraryName, dependencies)
        {

        }

        #region Abstracts

        /// <summary>
        /// The sensor receives the Brimeto ID at construction, so it is available as soon as the
        /// sensor exists.
        /// </summary>
        protected override ISensor CreateSensorInternal()
        {
            return new Gnss.Bridge.ProxyGnssSensor(_driverProxy)
            {
                BrimetoId = GetBrimetoId(),
                Driver = this
            };
        }

        public abstract DriverCommon.Interfaces.Gnss.ITransformationFactory TransformationFactory { get; }
        #endregion Abstracts
    }
}
