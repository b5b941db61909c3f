using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Base of the drivers' implementations of IBrasatecSensorProperties.
    /// </summary>
    public abstract class BrasatecSensorPropertiesBase : IBrasatecSensorProperties
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecSensorProperties>();

        /// <inheritdoc/>
        protected abstract IEnumerable<ISensorProperty> Properties { get; }
    }
}
