using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// An antenna connected to the receiver: its identity and how its height is measured.
    /// </summary>
    public abstract class AntennaExternal : IAntenna
    {
        protected AntennaExternal(double trueAntennaHeight)
        {
            TrueAntennaHeight = trueAntennaHeight;
        }

        public double TrueAntennaHeight { get; private set; }

        public virtual int ID { get; set; }

        public virtual string SerialNumber { get; set; }

        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }

        public abstract IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods();
    }

    /// <summary>
    /// The antenna built into the receiver.
    /// </summary>
    public abstract class AntennaInternal : IAntenna
    {
        protected AntennaInternal(int id, string serialNumber, double trueAntennaHeight)
        {
            ID = id;
            SerialNumber = serialNumber;
            TrueAntennaHeight = trueAntennaHeight;
        }

        public int ID { get; private set; }

        public string SerialNumber { get; private set; }

        public double TrueAntennaHeight { get; private set; }

        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }

        public abstract IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods();
    }
}
