/*
 * Holds the descriptive values of a Catalyst sensor and exposes them as sensor properties. The
 * service expiry is read from the sensor when the provider is constructed. Name, firmware, model,
 * serial number and channel count arrive later through Initialize.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Catalyst;

internal partial class SensorPropertyProvider : BrasatecSensorPropertiesBase
{
	private readonly CatalystSensor sensor;

	private string name;

	private string firmwareVersion;

	private string model;

	private string serialNumber;

	private double serviceExpiry;

	private int numberOfChannels;

	/// <summary>
	/// Yields five properties in a fixed order. serviceExpiry is not among them.
	/// </summary>
	protected override IEnumerable<ISensorProperty> Properties
	{
		get
		{
			yield return NameProperty;
			yield return FirmwareVersionProperty;
			yield return ModelProperty;
			yield return SerialNumberProperty;
			yield return NumberOfChannelsProperty;
		}
	}

	internal SensorPropertyProvider(CatalystSensor sensor)
	{
		this.sensor = sensor;
		// Read once here; nothing below updates it afterwards.
		serviceExpiry = this.sensor.GetServiceExpiry();
	}

	/// <summary>
	/// Overwrites all five stored values on each call.
	/// </summary>
	public void Initialize(string sensorName, string sensorFirmwareVersion, string sensorModel, string sensorSerialNumber, int sensorNumberOfChannels)
	{
		name = sensorName;
		firmwareVersion = sensorFirmwareVersion;
		model = sensorModel;
		serialNumber = sensorSerialNumber;
		numberOfChannels = sensorNumberOfChannels;
	}
}
