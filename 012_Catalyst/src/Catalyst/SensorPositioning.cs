using System;
using System.Collections.Generic;
using System.Linq;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Catalyst
{
    /// <summary>
    /// Positioning feature: the positions the service sends, limited to the licensed accuracy by
    /// the position filter, handed out as observations while positioning runs.
    /// </summary>
    internal class SensorPositioning : BrasatecPositioningBase
    {
        private const double DegreesToRadians = Math.PI / 180.0;

        private readonly CatalystSensor sensor;

        private readonly PositionFilter filter = new PositionFilter();

        private readonly object syncRoot = new object();

        private EventHandler<PositioningObservationEventArgs> newPositioningObservations;

        private EventHandler<StreamingStateChangedEventArgs> streamingStateChanged;

        private bool started;

        internal SensorPositioning(CatalystSensor sensor)
        {
            this.sensor = sensor;
        }

        public override event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add { lock (syncRoot) newPositioningObservations += value; }
            remove { lock (syncRoot) newPositioningObservations -= value; }
        }

        public override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add { lock (syncRoot) streamingStateChanged += value; }
            remove { lock (syncRoot) streamingStateChanged -= value; }
        }

        public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
        {
            sensor.EnsureConnected();
            yield return PositioningParameterType.PositionRate;
        }

        public override IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
        {
            sensor.EnsureConnected();
            if (!ListSupportedPositioningParameterTypes().Contains(positioningParameterType))
            {
                throw new ArgumentException("Given positioning parameter type is not supported.", nameof(positioningParameterType));
            }
            return new PositioningParameterRate(PositionRate.Hz01, PositionRate.Hz05, PositionRate.Hz10);
        }

        /// <summary>
        /// A position rate among the settings is sent to the service before positions flow.
        /// </summary>
        public override void StartPositioning(PositioningSettings settings)
        {
            sensor.EnsureConnected();
            foreach (IPositioningParameter parameter in settings.Parameters)
            {
                if (parameter is PositioningParameterRate rate && !sensor.SetPositionRate(rate.Rate))
                {
                    throw new ArgumentException("The receiver did not take the position rate.", nameof(settings));
                }
            }
            lock (syncRoot)
            {
                started = true;
            }
            SetStreamingState(StreamingState.Running);
        }

        public override void StopPositioning()
        {
            sensor.EnsureConnected();
            lock (syncRoot)
            {
                started = false;
            }
            SetStreamingState(StreamingState.Stopped);
        }

        private void SetStreamingState(StreamingState state)
        {
            streamingStateChanged?.Invoke(this, new StreamingStateChangedEventArgs(state));
        }

        /// <summary>
        /// One position from the service. It is filtered, told to the fix monitor and, while
        /// positioning runs, handed out as observations.
        /// </summary>
        internal void AddPosition(BlueBottlePosition position)
        {
            double latitude = position.Lat * DegreesToRadians;
            double longitude = position.Lon * DegreesToRadians;
            double height = position.Height;
            double sigmaE = position.SigmaE;
            double sigmaN = position.SigmaN;
            double sigmaU = position.SigmaU;
            double covarianceEN = position.CovarianceEN;
            double gpsTime = PositionFilter.GpsWeekToSeconds(position.GpsWeek, position.GpsTow);
            // The licence's accuracy is the precision positions may show, horizontally and
            // vertically alike; 0 leaves the position as the receiver gave it.
            filter.ApplyPositionUpdate(sensor.Accuracy, sensor.Accuracy, gpsTime, true, ref latitude, ref longitude, ref height, ref sigmaE, ref sigmaN, ref sigmaU, ref covarianceEN);
            latitude /= DegreesToRadians;
            longitude /= DegreesToRadians;

            sensor.SetReferencePosition(latitude, longitude, position.CorrectionAge);

            EventHandler<PositioningObservationEventArgs> handler;
            lock (syncRoot)
            {
                if (!started)
                {
                    return;
                }
                handler = newPositioningObservations;
            }

            SolutionType solutionType = MapSolutionType(position.SolutionType);
            double semiMajor = 0.0, semiMinor = 0.0, orientation = 0.0;
            PositionFilter.ComputeErrorEllipse(sigmaE * sigmaE, sigmaN * sigmaN, covarianceEN, ref semiMajor, ref semiMinor, ref orientation);

            var observations = new ObservationContainer();
            observations.Add(new CoordinateObservation(new Coordinates(longitude, latitude, height)));
            observations.Add(new PrecisionObservation(Math.Sqrt(sigmaE * sigmaE + sigmaN * sigmaN), sigmaU));
            observations.Add(new PositionSigmaObservation(sigmaN, sigmaE, sigmaU, covarianceEN, semiMajor, semiMinor, orientation));
            observations.Add(new SolutionTypeObservation(solutionType));
            observations.Add(new DilutionOfPrecisionObservation(position.HDop, position.VDop, position.PDop));
            observations.Add(new SatellitesObservation(position.NumOfSatellitesUsedInFix));
            observations.Add(new CorrectionAgeObservation(TimeSpan.FromSeconds(position.CorrectionAge)));
            DateTime gpsDate = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc).AddSeconds(gpsTime);
            observations.Add(new GpsTimeObservation(gpsDate, 0));

            if (solutionType == SolutionType.Rtk || solutionType == SolutionType.Dgps)
            {
                sensor.ReferenceFrame.ParseReferenceFrame(sensor.GetVRSReferenceFrame());
            }
            double epoch = gpsDate.Year + (gpsDate.DayOfYear - 1 + gpsDate.TimeOfDay.TotalDays) / (DateTime.IsLeapYear(gpsDate.Year) ? 366.0 : 365.0);
            ReferenceSystemObservation referenceSystem = sensor.ReferenceFrame.CreateObservation(solutionType, epoch);
            if (referenceSystem != null)
            {
                observations.Add(referenceSystem);
            }

            CoordinateTransformation.TransformCoordinates(sensor, observations);
            handler?.Invoke(this, new PositioningObservationEventArgs(observations));
        }

        private static SolutionType MapSolutionType(BlueBottleSolutionType solutionType)
        {
            switch (solutionType)
            {
                case BlueBottleSolutionType.SolutionTypeRtkfixed:
                case BlueBottleSolutionType.SolutionTypeRtkfloat:
                    return SolutionType.Rtk;
                case BlueBottleSolutionType.SolutionTypeDifferential:
                case BlueBottleSolutionType.SolutionTypeSbas:
                    return SolutionType.Dgps;
                case BlueBottleSolutionType.SolutionTypeRtx:
                    return SolutionType.Rtx;
                case BlueBottleSolutionType.SolutionTypeXfill:
                    return SolutionType.XFill;
                case BlueBottleSolutionType.SolutionTypeXfillrtx:
                    return SolutionType.XFillRTX;
                case BlueBottleSolutionType.SolutionTypeRtxcode:
                    return SolutionType.RtxCode;
                default:
                    return SolutionType.Autonomous;
            }
        }
    }
}
