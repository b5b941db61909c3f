using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.SensorProperties
{
    /// <summary>
    /// The properties of a sensor over the native sensor properties interface; a sensor family
    /// adds the properties it reads from Interface.
    /// </summary>
    public class BrasatecSensorProperties : BrasatecSensorPropertiesBase
    {
        public BrasatecSensorProperties(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            Interface = IBrasatecSensorPropertiesProxy.getBrasatecSensorProperties(interfaceProxy);
        }

        protected IBrasatecSensorPropertiesProxy Interface { get; private set; }

        protected override IEnumerable<ISensorProperty> Properties
        {
            get { return Enumerable.Empty<ISensorProperty>(); }
        }
    }
}
