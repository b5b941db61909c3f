/*
 * Pairs an antenna height with the MeasurementMethod that says how the height was taken. The
 * constructor sets both values, and the virtual properties read and replace them without any
 * validation.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    public class AntennaHeightConfiguration
    {
        private double antennaHeight;

        private MeasurementMethod measurementMethod;

        public AntennaHeightConfiguration(double antennaHeight, MeasurementMethod measurementMethod)
        {
            this.measurementMethod = measurementMethod;
            this.antennaHeight = antennaHeight;
        }

        /// <summary>
        /// Any double is stored exactly as given, so a zero, negative or NaN height passes through
        /// unchanged.
        /// </summary>
        public virtual double AntennaHeight
        {
            get
            { 
                return antennaHeight;
            }
            set
            { 
                antennaHeight = value;
            }
        }

        public virtual MeasurementMethod MeasurementMethod
        {
            get
            {
                return measurementMethod;
            }
            set
            {
                measurementMethod = value;
            }
        }
    }
}
