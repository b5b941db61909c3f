/*
 * Holds a tectonic plate together with an inside flag and a distance as plain settable properties,
 * with no checks or logic linking the three values.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public class TectonicPlateInfo
    {
        private Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate tectonicPlate;
        private bool inside;
        private double distance;
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate TectonicPlate
        {
            get
            {
                return tectonicPlate;
            }
            set
            {
                tectonicPlate = value;
            }
        }
        public bool Inside
        {
            get
            {
                return inside;
            }
            set
            {
                inside = value;
            }
        }
        /// <summary>
        /// The setter stores any double unchecked, including negative values or NaN.
        /// </summary>
        public double Distance
        {
            get
            {
                return distance;
            }
            set
            {
                distance = value;
            }
        }
        /// <summary>
        /// Fields keep their defaults here: Inside false, Distance 0, and TectonicPlate its type's
        /// default value.
        /// </summary>
        public TectonicPlateInfo()
        {
        }
    }
}
