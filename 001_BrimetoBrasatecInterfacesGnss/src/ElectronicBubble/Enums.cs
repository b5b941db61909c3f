/*
 * Defines tilt output rates and the three electronic bubble calibration states.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public enum TiltRate
	{
		OneHz,
		FiveHz,
		TenHz
	}

	public enum ElectronicBubbleState
	{
		Ok,
		NeedsCalibration,
		CalibrationExpired
	}
}
