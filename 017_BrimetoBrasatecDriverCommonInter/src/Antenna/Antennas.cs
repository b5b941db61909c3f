/*
 * Two IAntenna implementations holding an antenna's ID, serial number, height configuration, true
 * height and the measurement methods it supports, as given to their constructors. AntennaExternal
 * lets its ID, serial number and height configuration be set and overridden. AntennaInternal fixes
 * its ID and serial number at construction. Both return the very method list passed in, not a
 * copy.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// An antenna connected to the receiver: its identity and how its height is measured.
    /// </summary>
    public class AntennaExternal : IAntenna
    {
        /// <summary>
        /// Stays null when only the protected constructor runs, and ListSupportedMeasurementMethods
        /// then returns null.
        /// </summary>
        private readonly IEnumerable<MeasurementMethod> _supportedMeasurementMethods;

        /// <summary>
        /// Sets only the true height. ID, serial number and height configuration keep their
        /// defaults until a subclass or caller sets them.
        /// </summary>
        protected AntennaExternal(double trueAntennaHeight)
        {
            TrueAntennaHeight = trueAntennaHeight;
        }

        public AntennaExternal(int id, string serialNumber, AntennaHeightConfiguration heightConfiguration, IEnumerable<MeasurementMethod> supportedMeasurementMethods, double trueAntennaHeight)
        {
            ID = id;
            SerialNumber = serialNumber;
            HeightConfiguration = heightConfiguration;
            _supportedMeasurementMethods = supportedMeasurementMethods;
            TrueAntennaHeight = trueAntennaHeight;
        }

        /// <summary>
        /// Set only through the constructors.
        /// </summary>
        public double TrueAntennaHeight { get; private set; }

        public virtual int ID { get; set; }

        public virtual string SerialNumber { get; set; }

        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }

        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            return _supportedMeasurementMethods;
        }
    }

    /// <summary>
    /// The antenna built into the receiver.
    /// </summary>
    public class AntennaInternal : IAntenna
    {
        /// <summary>
        /// Null when only the protected constructor runs.
        /// </summary>
        private readonly IEnumerable<MeasurementMethod> _supportedMeasurementMethods;

        /// <summary>
        /// Leaves HeightConfiguration and the method list unset. The public constructor chains here
        /// and then sets both.
        /// </summary>
        protected AntennaInternal(int id, string serialNumber, double trueAntennaHeight)
        {
            ID = id;
            SerialNumber = serialNumber;
            TrueAntennaHeight = trueAntennaHeight;
        }

        public AntennaInternal(int id, string serialNumber, AntennaHeightConfiguration heightConfiguration, IEnumerable<MeasurementMethod> supportedMeasurementMethods, double trueAntennaHeight)
            : this(id, serialNumber, trueAntennaHeight)
        {
            HeightConfiguration = heightConfiguration;
            _supportedMeasurementMethods = supportedMeasurementMethods;
        }

        /// <summary>
        /// Readable only; ID and serial number change only through a constructor.
        /// </summary>
        public int ID { get; private set; }

        public string SerialNumber { get; private set; }

        public double TrueAntennaHeight { get; private set; }

        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }

        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            return _supportedMeasurementMethods;
        }
    }
}
