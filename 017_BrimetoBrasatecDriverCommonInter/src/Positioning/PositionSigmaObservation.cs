using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IPositionSigmaObservation"/>
	/// </summary>
    public class PositionSigmaObservation : IPositionSigmaObservation
    {
		/// <summary>
		/// The seven doubles are positional, and the order of parameters differs from the order of
		/// assignments, so check callers when changing it.
		/// </summary>
		public PositionSigmaObservation(double sigmaNorth, double sigmaEast, double sigmaHeight, double covarianceNe,
										double semiMajorAxis, double semiMinorAxis, double orientation)
		{
			Orientation = orientation;
			SemiMinorAxis = semiMinorAxis;
			SemiMajorAxis = semiMajorAxis;
			CovarianceNE = covarianceNe;
			SigmaHeight = sigmaHeight;
			SigmaEast = sigmaEast;
			SigmaNorth = sigmaNorth;
		}

		/// <summary>
		/// <see cref="SigmaNorth"/>
		/// </summary>
		public double SigmaNorth { get; private set; }

		/// <summary>
		/// <see cref="SigmaEast"/>
		/// </summary>
		public double SigmaEast { get; private set; }

		/// <summary>
		/// <see cref="SigmaHeight"/>
		/// </summary>
		public double SigmaHeight { get; private set; }

		/// <summary>
		/// <see cref="CovarianceNE"/>
		/// </summary>
		public double CovarianceNE { get; private set; }

		/// <summary>
		/// <see cref="SemiMajorAxis"/>
		/// </summary>
		public double SemiMajorAxis { get; private set; }

		/// <summary>
		/// <see cref="SemiMinorAxis"/>
		/// </summary>
		public double SemiMinorAxis { get; private set; }

		/// <summary>
		/// <see cref="Orientation"/>
		/// </summary>
		public double Orientation { get; private set; }

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.PositionSigma;
	}
}
