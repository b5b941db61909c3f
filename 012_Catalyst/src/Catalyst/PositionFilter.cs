/*
 * Degrades a geodetic position and its east, north and up standard deviations so that they match
 * requested horizontal and vertical precisions. It also has helpers for GPS week time and for
 * error ellipses. ApplyPositionUpdate keeps offsets in metres across calls; these decay with the
 * GPS time gap and gain new random noise, so successive calls give a correlated wander rather than
 * independent jumps. The offsets and the last GPS time are instance state shared by every call on
 * one instance.
 */
using System;

namespace Catalyst
{
    internal partial class PositionFilter
    {
        /// <summary>
        /// GPS time of the previous update in seconds. Zero means there was no earlier call, so the
        /// first call sees a time gap of zero.
        /// </summary>
        private double lastGpsTime;

        /// <summary>
        /// Offsets in metres that are added to the position. A zero value makes the next call
        /// reseed the offset from RandomNoise, scaled by the precision.
        /// </summary>
        private double eastOffset;

        private double northOffset;

        private double heightOffset;

        public static double GpsWeekToSeconds(int gpsWeek, double gpsTow)
        {
            // A week is 7*24*3600 = 604800 seconds, so week 2 with a time of week of 10 gives
            // 1209610.
            return gpsWeek * 7.0 * 24.0 * 3600.0 + gpsTow;
        }

        /// <summary>
        /// Finds the error ellipse axes as square roots of the eigenvalues of the 2x2 east/north
        /// covariance, which are the mean variance plus or minus the half spread. For example,
        /// qEE=4, qNN=1 and qEN=0 give a half spread of 1.5, variances of 4 and 1, and axes of 2
        /// and 1.
        /// </summary>
        public static void ComputeErrorEllipse(double qEE, double qNN, double qEN, ref double semiMajor, ref double semiMinor, ref double orientMajor)
        {
            double varianceDifference = qEE - qNN;
            // When the two variances are nearly equal, the angle is set to zero.
            orientMajor = ((Math.Abs(varianceDifference) > 1E-10) ? (0.5 * Math.Atan2(2.0 * qEN, qEE - qNN)) : 0.0);
            double meanVariance = 0.5 * (qNN + qEE);
            double halfSpread = 0.5 * Math.Sqrt(varianceDifference * varianceDifference + 4.0 * qEN * qEN);
            double majorVariance = meanVariance + halfSpread;
            double minorVariance = meanVariance - halfSpread;
            semiMajor = Math.Sqrt(majorVariance);
            semiMinor = Math.Sqrt(minorVariance);
            // Negates the angle into the range up to 2π: -0.3 becomes 0.3, 0.3 becomes
            // 2π−0.3≈5.98, and an angle of exactly zero comes out as 2π.
            if (orientMajor < 0.0)
            {
                orientMajor = Math.Abs(orientMajor);
            }
            else
            {
                orientMajor = Math.Tau - orientMajor;
            }
        }

        /// <summary>
        /// Inflates the sigmas and the covariance to reach horzPrec and vertPrec. When
        /// changePosition holds, it also moves latitude, longitude (in radians) and height by the
        /// stored offsets. It returns false and leaves every ref value unchanged when neither
        /// precision needs raising.
        /// </summary>
        public bool ApplyPositionUpdate(double horzPrec, double vertPrec, double gpsTime, bool changePosition, ref double latitude, ref double longitude, ref double height, ref double sigmaE, ref double sigmaN, ref double sigmaU, ref double covarianceEN)
        {
            bool updated = false;
            if (eastOffset == 0.0)
            {
                eastOffset = RandomNoise() * horzPrec * 0.5;
            }
            if (northOffset == 0.0)
            {
                northOffset = RandomNoise() * horzPrec * 0.5;
            }
            if (heightOffset == 0.0)
            {
                heightOffset = RandomNoise() * vertPrec;
            }
            double horzVarianceScale = 1.0;
            double vertVarianceScale = 1.0;
            double timeGap = 0.0;
            double varianceE = sigmaE * sigmaE;
            double varianceN = sigmaN * sigmaN;
            double varianceU = sigmaU * sigmaU;
            // These floors keep the share and scale divisions below from dividing by zero.
            if (varianceE < minVariance)
            {
                varianceE = minVariance;
            }
            if (varianceN < minVariance)
            {
                varianceN = minVariance;
            }
            if (varianceU < minVariance)
            {
                varianceU = minVariance;
            }
            if (lastGpsTime > 0.0)
            {
                timeGap = gpsTime - lastGpsTime;
            }
            lastGpsTime = gpsTime;
            double horzTimeConstant = 600.0;
            double vertTimeConstant = 600.0;
            if (horzPrec > 0.01)
            {
                double targetVariance = horzPrec * horzPrec;
                double horzVariance = varianceE + varianceN;
                if (targetVariance > horzVariance)
                {
                    // For a 60 s gap, decay is exp(-0.1)≈0.905 and the noise weight is
                    // sqrt(1−0.819)≈0.436. A zero gap gives a weight of zero and leaves the offset
                    // unchanged.
                    double decay = Math.Exp((0.0 - timeGap) / horzTimeConstant);
                    double noiseWeight = Math.Sqrt(1.0 - decay * decay);
                    double spread = Math.Sqrt(targetVariance - horzVariance);
                    // Scaling both variances by target/sum makes their sum equal the target. With
                    // horzPrec 3 and unit variances, the scale is 4.5 and the spread is
                    // sqrt(7)·1.41421≈3.74, split by each axis's share.
                    horzVarianceScale = targetVariance / horzVariance;
                    spread *= 1.41421;
                    double eastShare = varianceE / horzVariance;
                    double northShare = varianceN / horzVariance;
                    eastOffset = eastOffset * decay + noiseWeight * spread * eastShare * RandomNoise();
                    northOffset = northOffset * decay + noiseWeight * spread * northShare * RandomNoise();
                    updated = true;
                }
                else
                {
                    horzVarianceScale = 1.0;
                    // When the horizontal precision is already met, the position is not moved,
                    // height included.
                    changePosition = false;
                }
            }
            if (vertPrec > 0.01)
            {
                double targetVariance = vertPrec * vertPrec;
                if (targetVariance > varianceU)
                {
                    double decay = Math.Exp((0.0 - timeGap) / vertTimeConstant);
                    double noiseWeight = Math.Sqrt(1.0 - decay * decay);
                    double excess = targetVariance - varianceU;
                    vertVarianceScale = targetVariance / varianceU;
                    heightOffset = heightOffset * decay + noiseWeight * Math.Sqrt(excess) * RandomNoise();
                    updated = true;
                }
                else
                {
                    vertVarianceScale = 1.0;
                    // Clearing the height offset makes a later call reseed it.
                    heightOffset = 0.0;
                }
            }
            // lastGpsTime has already been advanced even when this returns early.
            if (!updated)
            {
                return updated;
            }
            if (changePosition)
            {
                latitude += northOffset / earthRadius;
                height += heightOffset;
                // Above 1.569 rad, the cosine is held at that latitude so that the east step stays
                // bounded near the poles.
                if (Math.Abs(latitude) > 1.569)
                {
                    longitude += eastOffset / (earthRadius * Math.Cos(1.569));
                }
                else
                {
                    longitude += eastOffset / (earthRadius * Math.Cos(latitude));
                }
                // Longitude is wrapped into [−π, π]. A latitude past a pole is reflected back, so
                // 1.6 becomes π−1.6≈1.542.
                if (longitude > Math.PI)
                {
                    longitude -= Math.Tau;
                }
                if (longitude < -Math.PI)
                {
                    longitude += Math.Tau;
                }
                if (latitude > 1.5707963267948966)
                {
                    latitude = Math.PI - latitude;
                }
                if (latitude < -1.5707963267948966)
                {
                    latitude = -Math.PI - latitude;
                }
            }
            varianceE *= horzVarianceScale;
            varianceN *= horzVarianceScale;
            varianceU *= vertVarianceScale;
            sigmaE = Math.Sqrt(varianceE);
            sigmaN = Math.Sqrt(varianceN);
            sigmaU = Math.Sqrt(varianceU);
            // Scaling the covariance by the same factor as both variances keeps the east/north
            // correlation unchanged.
            covarianceEN *= horzVarianceScale;
            return updated;
        }

        /// <summary>
        /// WGS84 equatorial radius in metres, used to turn metre offsets into radians.
        /// </summary>
        private double earthRadius = 6378137.0;

        private double minVariance = 1E-06;
    }
}
