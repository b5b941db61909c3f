/*
 * Three sensor property objects, each pairing a settable Value (two ints and one bool) with a
 * fixed SensorPropertyType from SensorPropertyTypeGnss. Consumers can tell them apart through that
 * shared member.
 */
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties
{
	public class SensorReceiverIdProperty : ISensorReceiverIdProperty
	{
		public int Value { get; set; }
		public SensorPropertyType SensorPropertyType { get { return SensorPropertyTypeGnss.ReceiverId; } }
	}

	public class IsCatalystReceiverProperty : IIsCatalystReceiverProperty
	{
		public bool Value { get; set; }
		public SensorPropertyType SensorPropertyType { get { return SensorPropertyTypeGnss.IsCatalystReceiver; } }
	}

	public class SensorNumberOfChannelsProperty : ISensorNumberOfChannelsProperty
	{
		public int Value { get; set; }
		public SensorPropertyType SensorPropertyType { get { return SensorPropertyTypeGnss.NumberOfChannels; } }
	}
}
