using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Catalyst;

internal partial class SensorPropertyProvider
{
	private ISensorProperty NameProperty => new TextProperty(CatalystPropertyType.Name, name);

	private ISensorProperty FirmwareVersionProperty => new TextProperty(CatalystPropertyType.FirmwareVersion, firmwareVersion);

	private ISensorProperty ModelProperty => new TextProperty(CatalystPropertyType.Model, model);

	private ISensorProperty SerialNumberProperty => new TextProperty(CatalystPropertyType.SerialNumber, serialNumber);

	private ISensorProperty NumberOfChannelsProperty => new SensorNumberOfChannelsProperty { Value = numberOfChannels };

	/// <summary>
	/// The names of the receiver's text properties.
	/// </summary>
	internal sealed class CatalystPropertyType : SensorPropertyType
	{
		public static readonly CatalystPropertyType Name = new CatalystPropertyType("Name");
		public static readonly CatalystPropertyType FirmwareVersion = new CatalystPropertyType("FirmwareVersion");
		public static readonly CatalystPropertyType Model = new CatalystPropertyType("Model");
		public static readonly CatalystPropertyType SerialNumber = new CatalystPropertyType("SerialNumber");

		private CatalystPropertyType(string name) : base(name)
		{
		}
	}

	/// <summary>
	/// A text property the service reported.
	/// </summary>
	internal sealed class TextProperty : ISensorProperty
	{
		public TextProperty(SensorPropertyType type, string value)
		{
			SensorPropertyType = type;
			Value = value;
		}

		public SensorPropertyType SensorPropertyType { get; }

		public string Value { get; }

		public override string ToString() => SensorPropertyType + ": " + Value;
	}
}
