using System;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Describes the age of the differential corrections used to derive the position solution
	/// </summary>
	public class CorrectionAgeObservation : ICorrectionAgeObservation
	{
		/// <summary>
		/// The age is stored as given; a zero or negative span is not rejected.
		/// </summary>
		public CorrectionAgeObservation(TimeSpan age)
		{
			Age = age;
		}

		/// <summary>
		/// <see cref="Age"/>
		/// </summary>
		public TimeSpan Age { get; private set; }

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.CorrectionAge;
	}
}
