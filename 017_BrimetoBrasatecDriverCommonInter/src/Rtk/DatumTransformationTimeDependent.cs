using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Transforms the positions of a sensor from the source to the target reference frame through
    /// the driver's transformation factory, and adds the geoid undulation when a geoid grid file is
    /// set. Frame id -1 on both ends leaves the position and only adds the geoid undulation.
    /// </summary>
    public class DatumTransformationTimeDependent : VerticalAdjustmentBase, IDatumTransformationTimeDependent
    {
        private static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);

        private readonly ITransformationFactory _transformationFactory;

        /// <summary>
        /// Creates the transformation over the driver's transformation factory.
        /// </summary>
        public DatumTransformationTimeDependent(ITransformationFactory transformationFactory)
        {
            _transformationFactory = transformationFactory;
            SourceFrame = new ReferenceFrameDefinition();
            TargetFrame = new ReferenceFrameDefinition();
        }

        /// <summary>Gets or sets the source frame.</summary>
        public ReferenceFrameDefinition SourceFrame { get; set; }

        /// <summary>Gets or sets the target frame.</summary>
        public ReferenceFrameDefinition TargetFrame { get; set; }

        IReferenceFrameDefinition IDatumTransformationTimeDependent.SourceFrame => SourceFrame;

        IReferenceFrameDefinition IDatumTransformationTimeDependent.TargetFrame => TargetFrame;

        /// <summary>Gets or sets the tectonic plate the positions lie on.</summary>
        public TectonicPlate TectonicPlate { get; set; }

        /// <inheritdoc/>
        public override string GeoidGridFileFullPath { get; set; }

        /// <inheritdoc/>
        public override string GetGeoidModelName()
        {
            return _transformationFactory.GetGeoidModelName();
        }

        /// <inheritdoc/>
        public override void Dispose()
        {
        }

        /// <summary>
        /// Transforms the coordinate of the container; returns the new observations, or none when
        /// the container has no coordinate or the transformation fails.
        /// </summary>
        public List<IObservation> TransformObservations(SensorBase sensor, ObservationContainer observationContainer)
        {
            var observations = new List<IObservation>();
            if (!observationContainer.HasObservation(ObservationType.Coordinate))
                return observations;

            var coordinates = observationContainer.GetObservation(ObservationType.Coordinate).Coordinates;
            long gpsTime = 0;
            if (observationContainer.HasObservation(ObservationType.GpsTime))
                gpsTime = (long)(observationContainer.GetObservation(ObservationType.GpsTime).GpsTime - GpsEpoch).TotalSeconds;

            if (!string.IsNullOrEmpty(GeoidGridFileFullPath) && !_transformationFactory.InitializeGeoidTransformer(GeoidGridFileFullPath))
            {
                sensor.WarnLog("DatumTransformationTimeDependent", "Geoid file {0} not loaded", GeoidGridFileFullPath);
                return observations;
            }

            var parameters = _transformationFactory.Initialize(coordinates.Latitude, coordinates.Longitude,
                SourceFrame.ReferenceFrameId, SourceFrame.ReferenceFrameEpoch, SourceFrame.Epoch,
                TargetFrame.ReferenceFrameId, TargetFrame.ReferenceFrameEpoch, TargetFrame.Epoch, TectonicPlate);
            if (parameters == null)
            {
                sensor.WarnLog("DatumTransformationTimeDependent", "No transformation from frame {0} to {1}", SourceFrame.ReferenceFrameId, TargetFrame.ReferenceFrameId);
                return observations;
            }

            var result = _transformationFactory.Transform(SourceFrame.ReferenceFrameId, SourceFrame.Epoch, coordinates.Latitude, coordinates.Longitude, coordinates.Height, gpsTime);
            if (!result.success)
            {
                sensor.WarnLog("DatumTransformationTimeDependent", "Transformation from frame {0} failed", SourceFrame.ReferenceFrameId);
                return observations;
            }

            if (!double.IsNaN(result.destL) && !double.IsNaN(result.destG))
                observations.Add(new CoordinateObservation(new Coordinates(result.destG, result.destL, result.destH)));
            if (parameters.Target != null)
                observations.Add(new ReferenceSystemObservation(parameters.Target.ReferenceFrameId, parameters.Target.ReferenceFrameName, result.targetEpochUsed, parameters.Target.ReferenceGlobalEpsgId, parameters.Target.ReferenceISOId, TectonicPlate));
            if (!double.IsNaN(result.geoidUndulation))
                observations.Add(new GeoidUndulationObservation(result.geoidUndulation, GetGeoidModelName()));
            return observations;
        }
    }
}
