using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// The number of epochs of data used to obtain the solution.
	/// </summary>
	public class EpochObservation : IEpochObservation
	{
		public EpochObservation(int epoch)
		{
			Epoch = epoch;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.Epoch;

		/// <summary>
		/// <see cref="Epoch"/>
		/// </summary>
		public int Epoch { get; private set; }
	}
}
