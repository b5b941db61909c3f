/*
 * Converts position updates from the GNSS driver's proxy layer into the library's own observation
 * objects and publishes them as events. onPositionUpdate takes an update and runs Map over its
 * observation container. Map calls MapObservation once per element, and MapObservation dispatches
 * on the element's type tag. The listener then applies the coordinate transformation for the
 * queue's sensor and enqueues one PositioningObservationEventArgs. Enum-valued fields are
 * translated through small nested MappingTable subclasses that pair each library value with its
 * proxy counterpart and are read in the proxy-to-library direction. The only state is the
 * EventInvokeQueue property, which must be assigned before updates arrive.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Positioning
{
    /// <summary>
    /// Receives driver callbacks by overriding onPositionUpdate from IPositionListenerProxy and
    /// hands results to the queue held in EventInvokeQueue; beyond the two properties at its end it
    /// keeps no state.
    /// </summary>
    internal class PositionListener: IPositionListenerProxy, IListenerBridge<PositioningObservationEventArgs>
    {
        /// <summary>
        /// Runs once per update from the driver side: mapping, coordinate transformation and
        /// enqueueing happen in that order. TransformCoordinates receives the container itself and
        /// nothing is assigned from it, so whatever it changes is changed in the same container
        /// that is then wrapped and enqueued.
        /// </summary>
        public override void onPositionUpdate(PositioningObservationUpdateProxy positioningObservationUpdate)
        {
            // Any exception from the three steps lands in the empty catch below, including the
            // ArgumentException MapObservation raises for an observation type it does not handle.
            // The whole update is then dropped: no partial event is queued and nothing is
            // reported.
            try
            {
                var args = Map(positioningObservationUpdate.getObservations());

                // Must come after Map and before Enqueue so that the container wrapped in the
                // event already holds transformed coordinates. The sensor is read from the queue,
                // so with no queue assigned this line throws and the catch drops the update.
                CoordinateTransformation.TransformCoordinates(EventInvokeQueue.Sensor, args);
               
                // One event per driver update, carrying every observation of that update together
                // in a single container.
                EventInvokeQueue?.Enqueue(new PositioningObservationEventArgs(args));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a new container holding one mapped observation per proxy element, in the order
        /// the vector enumerates them. An empty vector yields an empty container. If any element is
        /// unsupported, MapObservation throws, no container is returned and the caller receives the
        /// exception. Being static, it needs no listener instance.
        /// </summary>
        public static ObservationContainer Map(GNSSObservationContainerProxy observationContainerProxy)
        {
            IGNSSObservationVector observationsProxy = observationContainerProxy.getObservations();
            var propertiesBrasatec = new ObservationContainer();
            foreach (IGNSSObservationProxy observationProxy in observationsProxy)
                propertiesBrasatec.Add(MapObservation(observationProxy));
            return propertiesBrasatec;
        }

        /// <summary>
        /// Pairs each library SolutionType with the proxy's solution type; MapObservation reads it
        /// from proxy value to library key. The pairing is given row by row, not derived from
        /// names, so a proxy value has a library counterpart only if a row for it is listed here.
        /// </summary>
        private class SolutionTypeMap: MappingTable<SolutionTypeMap, SolutionType, SolutionTypeProxy>
        {
            protected override void Fill()
            {
                base.Add( SolutionType.Autonomous,          SolutionTypeProxy.ST_Autonomous );
                base.Add( SolutionType.Differential,        SolutionTypeProxy.ST_Differential );
                base.Add( SolutionType.RtkFixed,            SolutionTypeProxy.ST_RTKFixed );
                base.Add( SolutionType.RtkFloat,            SolutionTypeProxy.ST_RTKFloat );
                base.Add( SolutionType.HdRtk,               SolutionTypeProxy.ST_HDRTK );
                base.Add( SolutionType.Rtx,                 SolutionTypeProxy.ST_RTX );
                base.Add( SolutionType.Saps,                SolutionTypeProxy.ST_SBAS );
                base.Add( SolutionType.XFill,              SolutionTypeProxy.ST_XFill );
                base.Add( SolutionType.XFillRTX,           SolutionTypeProxy.ST_XFillRTX );
                base.Add( SolutionType.RtxCode,            SolutionTypeProxy.ST_RTXCode );
            }
        }

        /// <summary>
        /// Same pattern for RTX position types, with five rows whose names are identical on both
        /// sides.
        /// </summary>
        private class RTXPositionTypeMap : MappingTable<RTXPositionTypeMap, RTXPositionType, RTXPositionTypeProxy>
        {
            protected override void Fill()
            {
                base.Add(RTXPositionType.PT_CenterPointFastInit, RTXPositionTypeProxy.PT_CenterPointFastInit);
                base.Add(RTXPositionType.PT_CenterPoint, RTXPositionTypeProxy.PT_CenterPoint);
                base.Add(RTXPositionType.PT_RangePoint, RTXPositionTypeProxy.PT_RangePoint);
                base.Add(RTXPositionType.PT_FieldPoint, RTXPositionTypeProxy.PT_FieldPoint);
                base.Add(RTXPositionType.PT_ViewPoint, RTXPositionTypeProxy.PT_ViewPoint);
            }
        }

        /// <summary>
        /// Four IMU alignment states, read proxy to library when an OT_IMUAlignmentStatus
        /// observation arrives.
        /// </summary>
        private class IMUAlignmentStatusMap : MappingTable<IMUAlignmentStatusMap, IMUAlignmentStatus, IMUAlignmentStatusProxy>
        {
            protected override void Fill()
            {
                base.Add(IMUAlignmentStatus.NotAvailable, IMUAlignmentStatusProxy.IMUAS_NotAvailable);
                base.Add(IMUAlignmentStatus.Unaligned, IMUAlignmentStatusProxy.IMUAS_Unaligned);
                base.Add(IMUAlignmentStatus.Coarse, IMUAlignmentStatusProxy.IMUAS_Coarse);
                base.Add(IMUAlignmentStatus.Fine, IMUAlignmentStatusProxy.IMUAS_Fine);
            }
        }

        /// <summary>
        /// Seventeen RTK error statuses. Names mostly match apart from the prefix, but
        /// LessThan5Satellites pairs with the proxy's RTKES_LessThan5SVs, so rows cannot be matched
        /// by name alone.
        /// </summary>
        private class RtkErrorStatusMap : MappingTable<RtkErrorStatusMap, RTKErrorStatus, RTKErrorStatusProxy>
        {
            protected override void Fill()
            {
                base.Add(RTKErrorStatus.RadioLinkDown, RTKErrorStatusProxy.RTKES_RadioLinkDown);
                base.Add(RTKErrorStatus.DataNotSynced, RTKErrorStatusProxy.RTKES_DataNotSynced);
                base.Add(RTKErrorStatus.NoBaseStation, RTKErrorStatusProxy.RTKES_NoBaseStation);
                base.Add(RTKErrorStatus.NewBaseStationDetectedWait, RTKErrorStatusProxy.RTKES_NewBaseStationDetectedWait);
                base.Add(RTKErrorStatus.LowRefStationSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRefStationSVSignalStrength);
                base.Add(RTKErrorStatus.LowRoverSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRoverSVSignalStrength);
                base.Add(RTKErrorStatus.WaitingForL2BaseData, RTKErrorStatusProxy.RTKES_WaitingForL2BaseData);
                base.Add(RTKErrorStatus.WaitingForL2SVsAtRover, RTKErrorStatusProxy.RTKES_WaitingForL2SVsAtRover);
                base.Add(RTKErrorStatus.RMSExceedsLimit, RTKErrorStatusProxy.RTKES_RMSExceedsLimit);
                base.Add(RTKErrorStatus.PDOPExceedsMask, RTKErrorStatusProxy.RTKES_PDOPExceedsMask);
                base.Add(RTKErrorStatus.RTKUnableToInitialize, RTKErrorStatusProxy.RTKES_RTKUnableToInitialize);
                base.Add(RTKErrorStatus.LessThan5Satellites, RTKErrorStatusProxy.RTKES_LessThan5SVs);
                base.Add(RTKErrorStatus.InsufficientAveraging, RTKErrorStatusProxy.RTKES_InsufficientAveraging);
                base.Add(RTKErrorStatus.InsufficientL2Measurement, RTKErrorStatusProxy.RTKES_InsufficientL2Measurement);
                base.Add(RTKErrorStatus.NoRTXOffshore, RTKErrorStatusProxy.RTKES_NoRTXOffshore);
                base.Add(RTKErrorStatus.ImuError, RTKErrorStatusProxy.RTKES_ImuError);
                base.Add(RTKErrorStatus.ImuExcessiveBias, RTKErrorStatusProxy.RTKES_ImuExcessiveBias);
            }
        }

        /// <summary>
        /// Only two progress statuses are paired, RTK available and RTX available.
        /// </summary>
        private class RTKProgressStatusMap : MappingTable<RTKProgressStatusMap, RTKProgressStatus, RTKProgressStatusProxy>
        {
            protected override void Fill()
            {
                base.Add(RTKProgressStatus.RtkAvailable, RTKProgressStatusProxy.RTKProgressStatus_RtkAvailable);
                base.Add(RTKProgressStatus.RtxAvailable, RTKProgressStatusProxy.RTKProgressStatus_RtxAvailable);
            }
        }

        /// <summary>
        /// Converts one proxy observation by switching on its type tag and fetching the matching
        /// typed view through the static IGNSSObservationProxy accessor for that type. It then
        /// copies that view's fields into the corresponding library observation. Each handled case
        /// returns directly; a tag with no case falls out of the switch to the ArgumentException at
        /// the end.
        /// </summary>
        private static IObservation MapObservation(IGNSSObservationProxy observationProxy)
        {
            GNSSObservationTypeProxy observationTypeProxy = observationProxy.getObservationType();
            switch (observationTypeProxy)
            {
                // The Coordinates constructor receives longitude first, then latitude, then
                // height. This getter order has to match the constructor's parameters, since all
                // three are passed positionally.
                case GNSSObservationTypeProxy.OT_Coordinate:
                    {
                        CoordinatesProxy coordinatesProxy = IGNSSObservationProxy
                            .getCoordinateObservation(observationProxy).getCoordinates();
                        return new CoordinateObservation(new Coordinates(coordinatesProxy.getLongitude(),
                            coordinatesProxy.getLatitude(), coordinatesProxy.getHeight()));
                    }
                case GNSSObservationTypeProxy.OT_GPSTime:
                    {
                        IGPSTimeObservationProxy timeObservationProxy = IGNSSObservationProxy
                            .getGPSTimeObservation(observationProxy);
                        // Seconds from the proxy are added to 1970-01-01 00:00:00 with
                        // DateTimeKind.Unspecified; for example, 86400.5 gives 1970-01-02
                        // 00:00:00.5. AddSeconds throws if the result leaves the DateTime range,
                        // which drops the update. The UTC offset is passed on unchanged and is not
                        // applied to this time.
                        DateTime gpsEpochOrigin = new DateTime(1970, 1, 1, 0, 0, 0);
                        return new GpsTimeObservation(
                            gpsEpochOrigin.AddSeconds(timeObservationProxy.getGPSTime()),
                            timeObservationProxy.getGPSUTCOffset());
                    }
                case GNSSObservationTypeProxy.OT_SolutionType:
                    {
                        ISolutionTypeObservationProxy solutionTypeObservationProxy = IGNSSObservationProxy
                            .getSolutionTypeObservation(observationProxy);
                        // The proxy solution type is translated through SolutionTypeMap into the
                        // library enum before the observation is built.
                        return new SolutionTypeObservation(SolutionTypeMap.Map.MapValueToKey( solutionTypeObservationProxy.getSolutionType() ) );
                    }
                case GNSSObservationTypeProxy.OT_Precision:
                    {
                        IPrecisionObservationProxy precisionObservationProxy = IGNSSObservationProxy
                            .getPrecisionObservation(observationProxy);
                        // Horizontal precision comes first and vertical second, matching the
                        // constructor's positional parameters.
                        return new PrecisionObservation(precisionObservationProxy.getHorizontalPrecision(),
                            precisionObservationProxy.getVerticalPrecision());
                    }
                case GNSSObservationTypeProxy.OT_CorrectionAge:
                    {
                        ICorrectionAgeObservationProxy correctionAgeObsProxy = IGNSSObservationProxy
                            .getCorrectionAgeObservation(observationProxy);
                        // The age arrives as seconds and becomes a TimeSpan, so 2.5 gives 2500
                        // milliseconds. TimeSpan.FromSeconds throws on NaN or out-of-range values,
                        // which drops the whole update.
                        return new CorrectionAgeObservation(TimeSpan.FromSeconds(correctionAgeObsProxy.getAge()));
                    }
                case GNSSObservationTypeProxy.OT_DilutionOfPrecision:
                    {
                        IDilutionOfPrecisionObservationProxy dilutionOfPrecisionObservationProxy = IGNSSObservationProxy
                            .getDilutionOfPrecisionObservation(observationProxy);
                        // Values are passed in the order HDOP, VDOP, PDOP.
                        return new DilutionOfPrecisionObservation(dilutionOfPrecisionObservationProxy.getHDOP(),
                            dilutionOfPrecisionObservationProxy.getVDOP(),
                            dilutionOfPrecisionObservationProxy.getPDOP());
                    }
                case GNSSObservationTypeProxy.OT_Epoch:
                    {
                        IEpochObservationProxy epochObservationProxy = IGNSSObservationProxy
                            .getEpochObservation(observationProxy);
                        return new EpochObservation(epochObservationProxy.getEpoch());
                    }
                case GNSSObservationTypeProxy.OT_ExtendedDilutionOfPrecision:
                    {
                        IExtendedDilutionOfPrecisionObservationProxy extDilutionOfPrecisionObservationProxy =
                            IGNSSObservationProxy
                                .getExtendedDilutionOfPrecisionObservation(observationProxy);
                        // Same first three values as the plain dilution case, in the same order,
                        // followed by GDOP and TDOP.
                        return new ExtendedDilutionOfPrecisionObservation(extDilutionOfPrecisionObservationProxy
                            .getHDOP(),
                            extDilutionOfPrecisionObservationProxy.getVDOP(),
                            extDilutionOfPrecisionObservationProxy.getPDOP(),
                            extDilutionOfPrecisionObservationProxy.getGDOP(),
                            extDilutionOfPrecisionObservationProxy.getTDOP());
                    }
                case GNSSObservationTypeProxy.OT_ReferenceSystem:
                    {
                        IReferenceSystemProxy referenceSystemProxy = IGNSSObservationProxy
                            .getReferenceSystemObservation(observationProxy).getReferenceSystem();
                        // Reference system fields are copied as they are. Only the tectonic plate
                        // goes through a table, TectonicPlateTypeMap, read in the same
                        // proxy-to-library direction as the nested tables.
                        return new ReferenceSystemObservation(referenceSystemProxy.getId(),
                            referenceSystemProxy.getName(), referenceSystemProxy.getEpoch(),
                            referenceSystemProxy.getGlobalEpsgId(), referenceSystemProxy.getISOId(),
                            TectonicPlateTypeMap.Map.MapValueToKey( referenceSystemProxy.getTectonicPlate() ) );
                    }
                case GNSSObservationTypeProxy.OT_RMS:
                    {
                        return new RmsObservation(IGNSSObservationProxy.getRMSObservation(observationProxy).getRMS());

                    }
                case GNSSObservationTypeProxy.OT_RatioAtInitialization:
                    {
                        IRatioAtInitializationObservationProxy ratioAtInitializationObservationProxy =
                            IGNSSObservationProxy
                                .getRatioAtInitializationObservation(observationProxy);
                        return new RatioAtInitializationObservation(ratioAtInitializationObservationProxy.getRatio());
                    }
                case GNSSObservationTypeProxy.OT_RTKStatus:
                    {
                        IRTKStatusObservationProxy rtkStatusObservationProxy = IGNSSObservationProxy
                            .getRTKStatusObservation(observationProxy);
                        // Only the error status is taken from the RTK status view, translated
                        // through RtkErrorStatusMap.
                        return new RtkStatusObservation(RtkErrorStatusMap.Map.MapValueToKey( rtkStatusObservationProxy.getRTKErrorStatus()));
                    }
                case GNSSObservationTypeProxy.OT_Satellites:
                    {
                        ISatellitesObservationProxy satellitesObservationProxy = IGNSSObservationProxy
                            .getSatellitesObservation(observationProxy);
                        return new SatellitesObservation(satellitesObservationProxy.getNumberOfSatellites());
                    }
                case GNSSObservationTypeProxy.OT_GroundCoordinate:
                    {
                        CoordinatesProxy coordinatesProxy = IGNSSObservationProxy.getGroundCoordinateObservation
                            (observationProxy).getCoordinates();
                        // Same shape and the same longitude, latitude, height order as the
                        // OT_Coordinate case, but it yields a GroundCoordinateObservation so the
                        // two kinds stay distinct in the container.
                        return new GroundCoordinateObservation(new Coordinates(coordinatesProxy.getLongitude(),
                            coordinatesProxy.getLatitude(), coordinatesProxy.getHeight()));
                    }
                case GNSSObservationTypeProxy.OT_GroundPrecision:
                    {
                        IGroundPrecisionObservationProxy groundPrecisionObservationProxy =
                            IGNSSObservationProxy.getGroundPrecisionObservation(observationProxy);
                        // Horizontal precision first, then vertical, as in the OT_Precision case
                        // but producing the ground variant.
                        return new GroundPrecisionObservation(groundPrecisionObservationProxy
                            .getHorizontalPrecision(), groundPrecisionObservationProxy.getVerticalPrecision());
                    }
                case GNSSObservationTypeProxy.OT_IMUAlignmentStatus:
                    {
                        IIMUAlignmentStatusObservationProxy imuAlignmentStatusObservationProxy =
                            IGNSSObservationProxy.getIMUAlignmentStatusObservation(observationProxy);
                        // The alignment status is translated through IMUAlignmentStatusMap into
                        // the library's IMUAlignmentStatus.
                        return new IMUAlignmentStatusObservation(IMUAlignmentStatusMap.Map.MapValueToKey( imuAlignmentStatusObservationProxy.getIMUAlignmentStatus() ) );
                    }
                case GNSSObservationTypeProxy.OT_GNSSTilt:
                    {
                        IGNSSTiltObservationProxy gnssTiltObservationProxy = IGNSSObservationProxy
                            .getGNSSTiltObservation(observationProxy);
                        // Built with an object initializer, so pitch, roll and yaw are set through
                        // properties after the parameterless constructor rather than passed as
                        // constructor arguments.
                        return new TiltObservation
                        {
                            Pitch = gnssTiltObservationProxy.getPitch(),
                            Roll = gnssTiltObservationProxy.getRoll(),
                            Yaw = gnssTiltObservationProxy.getYaw()
                        };
                    }
                case GNSSObservationTypeProxy.OT_TiltPrecision:
                    {
                        ITiltPrecisionObservationProxy tiltPrecisionObservationProxy = IGNSSObservationProxy
                            .getTiltPrecisionObservation(observationProxy);
                        // Also uses an initializer: the three precisions are assigned by property
                        // name, so their order here does not matter.
                        return new TiltPrecisionObservation
                        {
                            PitchPrecision = tiltPrecisionObservationProxy.getPitchPrecision(),
                            RollPrecision = tiltPrecisionObservationProxy.getRollPrecision(),
                            YawPrecision = tiltPrecisionObservationProxy.getYawPrecision(),
                        };
                    }
                case GNSSObservationTypeProxy.OT_MagneticDisturbance:
                    {
                        IMagneticDisturbanceObservationProxy magneticDisturbanceObservationProxy =
                            IGNSSObservationProxy.getMagneticDisturbanceObservation(observationProxy);
                        // Direction disturbance is passed first, then strength disturbance.
                        return new MagneticDisturbanceObservation(magneticDisturbanceObservationProxy
                            .getMagneticDirectionDisturbance(), magneticDisturbanceObservationProxy
                            .getMagneticStrengthDisturbance());
                    }
                case GNSSObservationTypeProxy.OT_Velocity:
                    {
                        IVelocityObservationProxy velocityObservationProxy = IGNSSObservationProxy
                            .getVelocityObservation(observationProxy);
                        // Heading, horizontal and vertical velocity are passed in that order.
                        return new VelocityObservation(velocityObservationProxy.getHeading(),
                            velocityObservationProxy.getHorizontal(), velocityObservationProxy.getVertical());
                    }
                case GNSSObservationTypeProxy.OT_VCV:
                    {
                        IVCVObservationProxy vcvObservationProxy = IGNSSObservationProxy
                            .getVCVObservation(observationProxy);
                        // Passed in the order xx, xy, xz, yy, yz, zz, then unit variance. The
                        // constructor's parameters are positional, so this order must match it
                        // exactly.
                        return new VCVObservation(vcvObservationProxy.getVCVxx(),
                            vcvObservationProxy.getVCVxy(),
                            vcvObservationProxy.getVCVxz(),
                            vcvObservationProxy.getVCVyy(), vcvObservationProxy.getVCVyz(),
                            vcvObservationProxy.getVCVzz(),
                            vcvObservationProxy.getUnitVariance());
                    }
                case GNSSObservationTypeProxy.OT_PositionSigma:
                    {
                        IPositionSigmaObservationProxy positionSigmaObservationProxy =
                            IGNSSObservationProxy.getPositionSigmaObservation(observationProxy);
                        // Seven values in positional order: sigma north, sigma east, sigma height,
                        // north-east covariance, semi-major axis, semi-minor axis, orientation.
                        return new PositionSigmaObservation(positionSigmaObservationProxy.getSigmaNorth(),
                            positionSigmaObservationProxy.getSigmaEast(),
                            positionSigmaObservationProxy.getSigmaHeight(),
                            positionSigmaObservationProxy.getCovarianceNE(),
                            positionSigmaObservationProxy.getSemiMajorAxis(),
                            positionSigmaObservationProxy.getSemiMinorAxis(),
                            positionSigmaObservationProxy.getOrientation());
                    }
                case GNSSObservationTypeProxy.OT_RTXPositionType:
                    {
                        IRTXPositionTypeObservationProxy rtxPositionTypeObservationProxy = IGNSSObservationProxy
                            .getRTXPositionTypeObservation(observationProxy);
                        // The RTX position type is translated through RTXPositionTypeMap.
                        return new RTXPositionTypeObservation( RTXPositionTypeMap.Map.MapValueToKey( rtxPositionTypeObservationProxy.getRTXPositionType() ));
                    }
                case GNSSObservationTypeProxy.OT_GeoidUndulation:
                    {
                        IGeoidUndulationObservationProxy geoidUndulationObservationProxy = IGNSSObservationProxy
                            .getGeoidUndulationObservation(observationProxy);
                        // The deviation is copied, and the second argument is always the constant
                        // "RTCM", whatever the proxy reports.
                        return new GeoidUndulationObservation(geoidUndulationObservationProxy.getDeviation(), "RTCM");
                    }
                case GNSSObservationTypeProxy.OT_MotionState:
                    {
                        IMotionStateObservationProxy motionStateObservationProxy =
                            IGNSSObservationProxy.getMotionStateObservation(observationProxy);
                        // Uses the motion state table nested in PositioningParameterMotionState,
                        // so this mapping is shared with that class rather than defined here.
                        return new MotionStateObservation( PositioningParameterMotionState.MotionStateMap.Map.MapValueToKey( motionStateObservationProxy.getState() ) );
                    }
                case GNSSObservationTypeProxy.OT_RTKProgressStatus:
                    {
                        IRTKProgressObservationProxy rtkProgressObservationProxy =
                             IGNSSObservationProxy.getRTKProgressObservation(observationProxy);
                        // Only the two statuses listed in RTKProgressStatusMap can be translated
                        // here.
                        return new RtkProgressObservation(RTKProgressStatusMap.Map.MapValueToKey(rtkProgressObservationProxy.getRTKProgressStatus()));
                    }
            }
            // Reached only when the type tag matches none of the cases above. The exception
            // propagates through Map to onPositionUpdate, whose catch drops the entire update, not
            // just this one observation.
            throw new ArgumentException("observationProxy is not supported for mapping");
        }

        /// <summary>
        /// Set by whoever wires up this listener, and it must be assigned before the first
        /// onPositionUpdate. It supplies both the sensor handed to the coordinate transformation
        /// and the destination of every event, so until it is set each update ends in the catch and
        /// is lost.
        /// </summary>
        public IEventInvokeQueue<PositioningObservationEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<PositioningObservationEventArgs> EventHandler { get; set; }
    }
}
