namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    /// <summary>
    /// Names a sensor property. The known values are static members of the SensorPropertyType classes
    /// of each sensor family.
    /// </summary>
    public class SensorPropertyType
    {
        /// <summary>
        /// The property name.
        /// </summary>
        private readonly string _name;

        /// <summary>New instance with a name.</summary>
        /// <param name="name">Property name.</param>
        protected SensorPropertyType(string name)
        {
            _name = name;
        }

        /// <summary>To String.</summary>
        /// <returns>Property name</returns>
        public override string ToString()
        {
            return _name;
        }
    }
}
