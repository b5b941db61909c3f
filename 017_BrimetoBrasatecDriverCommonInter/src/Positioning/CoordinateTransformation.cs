using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using System.Linq;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Stateless helper that rewrites the coordinate observations of a solution using the survey
	/// settings held by the sensor.
	/// </summary>
	public class CoordinateTransformation
	{
		/// <summary>
		/// Transforms the coordinates in an observation container according to the datum transformation and the optional vertical adjustment.
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="observationContainer"></param>
		public static void TransformCoordinates(
			SensorBase sensor,
			ObservationContainer observationContainer)
		{
			// A sensor without the RTK survey interface, or one without settings, leaves the
			// container untouched.
			var surveySettings = sensor.GetInterface<IBrasatecRtkSurvey>()?.SurveySettings;
			if (surveySettings == null)
				return;

			var transformedObservations = new List<IObservation>();

			// A time-dependent datum transformation takes precedence; the vertical adjustment is
			// then only consulted to decide whether geoid heights apply.
			if (surveySettings.DatumTransformation is DatumTransformationTimeDependent datumTransformation)
			{
				// Clearing the geoid grid path turns off the height correction when no vertical
				// adjustment is configured. The shared settings object is changed only for this
				// call and its path is restored afterwards.
				var geoidGridFileFullPath = datumTransformation.GeoidGridFileFullPath;
				if (surveySettings.VerticalAdjustment == null)
					datumTransformation.GeoidGridFileFullPath = string.Empty;
				try
				{
					transformedObservations = datumTransformation.TransformObservations(sensor, observationContainer);
				}
				finally
				{
					datumTransformation.GeoidGridFileFullPath = geoidGridFileFullPath;
				}
			}
			else
			{
				if (surveySettings.VerticalAdjustment is DatumTransformationTimeDependent verticalAdjustmentTransformation)
				{
					// Frame id -1 on both ends makes this a height-only adjustment with no datum
					// shift.
					verticalAdjustmentTransformation.SourceFrame = new ReferenceFrameDefinition { ReferenceFrameId = -1 };
					verticalAdjustmentTransformation.TargetFrame = new ReferenceFrameDefinition { ReferenceFrameId = -1 };
					transformedObservations = verticalAdjustmentTransformation.TransformObservations(sensor, observationContainer);
				}
			}

			// An empty result means nothing was transformed, and the container keeps its original
			// observations.
			if (transformedObservations.Any())
				observationContainer.Merge(transformedObservations);
		}
	}
}
