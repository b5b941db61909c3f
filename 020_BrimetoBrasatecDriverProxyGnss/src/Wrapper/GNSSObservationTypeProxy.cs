/*
 * Codes for the kinds of GNSS observation the proxy layer names, from coordinates, precision,
 * satellites and time to tilt, velocity, geoid undulation, IMU alignment and RTK progress. Members
 * are numbered 0 to 26 in order, each value set explicitly.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum GNSSObservationTypeProxy
    {
        OT_Coordinate = 0,
        OT_SolutionType = 1,
        OT_RMS = 2,
        OT_Precision = 3,
        OT_Satellites = 4,
        OT_DilutionOfPrecision = 5,
        OT_Epoch = 6,
        OT_GPSTime = 7,
        OT_CorrectionAge = 8,
        OT_RTKStatus = 9,
        OT_ReferenceSystem = 10,
        OT_ExtendedDilutionOfPrecision = 11,
        OT_GNSSTilt = 12,
        OT_GroundCoordinate = 13,
        OT_GroundPrecision = 14,
        OT_TiltPrecision = 15,
        OT_MagneticDisturbance = 16,
        OT_Velocity = 17,
        OT_VCV = 18,
        OT_RatioAtInitialization = 19,
        OT_PositionSigma = 20,
        OT_RTXPositionType = 21,
        OT_GeoidUndulation = 22,
        OT_IMUAlignmentStatus = 23,
        OT_MotionState = 24,
        OT_ReferenceSource = 25,
        OT_RTKProgressStatus = 26,
    }
}
