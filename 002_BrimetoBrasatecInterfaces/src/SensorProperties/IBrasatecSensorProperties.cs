using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    /// <summary>
    /// The feature interface a sensor hands out; the driver's implementation derives from BrasatecSensorPropertiesBase.
    /// </summary>
    public interface IBrasatecSensorProperties : IBrasatecInterface
    {

    }
}
