namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
	/// <summary>
	/// Result of transforming one position; values not computed are NaN.
	/// </summary>
	public class TransformationResult
	{
		/// <summary>Transformed latitude.</summary>
		public double destL;
		/// <summary>Transformed longitude.</summary>
		public double destG;
		/// <summary>Transformed height.</summary>
		public double destH;
		/// <summary>Velocity along X.</summary>
		public double velocityX;
		/// <summary>Velocity along Y.</summary>
		public double velocityY;
		/// <summary>Velocity along Z.</summary>
		public double velocityZ;
		/// <summary>Geoid undulation at the position.</summary>
		public double geoidUndulation;
		/// <summary>Epoch of the source frame used.</summary>
		public double sourceEpochUsed;
		/// <summary>Epoch of the target frame used.</summary>
		public double targetEpochUsed;
		/// <summary>Whether the transformation succeeded.</summary>
		public bool success;
	}
}
