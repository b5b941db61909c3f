using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// The sensor property types of the GNSS receivers.
    /// </summary>
    public class SensorPropertyTypeGnss : SensorPropertyType
    {
        /// <summary>Whether the receiver is a Catalyst receiver.</summary>
        public static readonly SensorPropertyTypeGnss IsCatalystReceiver = new SensorPropertyTypeGnss("IsCatalystReceiver");
        /// <summary>Number of receiver channels.</summary>
        public static readonly SensorPropertyTypeGnss NumberOfChannels = new SensorPropertyTypeGnss("NumberOfChannels");
        /// <summary>Receiver id.</summary>
        public static readonly SensorPropertyTypeGnss ReceiverId = new SensorPropertyTypeGnss("ReceiverId");

        /// <summary>New instance with a name.</summary>
        /// <param name="name">Property name.</param>
        protected SensorPropertyTypeGnss(string name)
            : base(name)
        {
        }
    }
}
