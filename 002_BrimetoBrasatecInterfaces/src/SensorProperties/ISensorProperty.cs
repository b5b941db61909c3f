namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    /// <summary>
    /// One property of a sensor.
    /// </summary>
    public interface ISensorProperty
    {
        /// <summary>
        /// Gets the property type.
        /// </summary>
        SensorPropertyType SensorPropertyType { get; }
    }
}
