using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Is catalyst receiver property.
    /// </summary>
    public interface IIsCatalystReceiverProperty : ISensorProperty
    {
        /// <summary>
        /// Value.
        /// </summary>
        bool Value { get; set; }

        /// <summary>
        /// Sensor property type.
        /// </summary>
        SensorPropertyType SensorPropertyType { get; }
    }
}
