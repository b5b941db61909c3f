using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Sensor number of channels property.
    /// </summary>
    public interface ISensorNumberOfChannelsProperty : ISensorProperty
    {
        /// <summary>
        /// Value.
        /// </summary>
        int Value { get; set; }

        /// <summary>
        /// Sensor property type.
        /// </summary>
        SensorPropertyType SensorPropertyType { get; }
    }
}
