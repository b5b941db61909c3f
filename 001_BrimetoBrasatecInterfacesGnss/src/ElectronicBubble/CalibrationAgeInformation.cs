/*
 * Stores a last calibration time and a calibration age limit, both readable and writable through
 * plain properties.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public class CalibrationAgeInformation
	{

		private DateTime _mLastCalibration;
		private int _mCalibrationAgeLimit;

		/// <summary>
		/// Any values are accepted; neither argument is range-checked.
		/// </summary>
		public CalibrationAgeInformation(DateTime lastCalibration, int calibrationAgeLimit)
		{
			LastCalibration = lastCalibration;
			CalibrationAgeLimit = calibrationAgeLimit;
		}

		public DateTime LastCalibration
		{
			get => _mLastCalibration;
			set => _mLastCalibration = value;
		}

		public int CalibrationAgeLimit
		{
			get => _mCalibrationAgeLimit;
			set => _mCalibrationAgeLimit = value;
		}
	}
}
