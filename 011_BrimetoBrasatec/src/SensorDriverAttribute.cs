using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Marks a class as a sensor driver and names the class that describes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class SensorDriverAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute.
        /// </summary>
        /// <param name="driverInformationType">Type implementing IDriverInformation for the driver.</param>
        public SensorDriverAttribute(Type driverInformationType)
        {
            DriverInformationType = driverInformationType;
        }

        /// <summary>
        /// Gets the type implementing IDriverInformation for the driver.
        /// </summary>
        public Type DriverInformationType { get; private set; }
    }
}
