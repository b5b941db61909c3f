using System;

namespace Catalyst
{
    internal partial class PositionFilter
    {
        private double lastGpsTime;

        private double eastOffset;

        private double northOffset;

        private double heightOffset;

        public static double GpsWeekToSeconds(int gpsWeek, double gpsTow)
        {
            // One week is 604800 seconds. Week 2 with a TOW of 10 gives 1209610.
            return (double)gpsWeek * 7.0 * 24.0 * 3600.0 + gpsTow;
        }

        public static void ComputeErrorEllipse(double qEE, double qNN, double qEN, ref double semiMajor, ref double semiMinor, ref double orientMajor)
        {
            double num = qEE - qNN;
            // The orientation is forced to zero when qEE equals qNN, whatever qEN is.
            orientMajor = ((Math.Abs(num) > 1E-10) ? (0.5 * Math.Atan2(2.0 * qEN, qEE - qNN)) : 0.0);
            double num7 = 0.5 * (qNN + qEE);
            double num3 = 0.5 * Math.Sqrt(num * num + 4.0 * qEN * qEN);
            double num6 = num7 + num3;
            double num2 = num7 - num3;
            semiMajor = Math.Sqrt(num6);
            semiMinor = Math.Sqrt(num2);
            // The Atan2 angle is mapped into the range 0 to 2π with the opposite rotation sense.
            if (orientMajor < 0.0)
            {
                orientMajor = Math.Abs(orientMajor);
            }
            else
            {
                orientMajor = 6.283185307179586 - orientMajor;
            }
        }

        public bool ApplyPositionUpdate(double horzPrec, double vertPrec, double gpsTime, bool changePosition, ref double latitude, ref double longitude, ref double height, ref double sigmaE, ref double sigmaN, ref double sigmaU, ref double covarianceEN)
        {
            bool updated = false;
            // Zero marks an offset as not yet drawn, so an offset that lands on exactly zero is
            // drawn again.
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
            double num = 1.0;
            double num2 = 1.0;
            double num3 = 0.0;
            double num4 = sigmaE * sigmaE;
            double num5 = sigmaN * sigmaN;
            double num6 = sigmaU * sigmaU;
            // The floor keeps the later ratios finite when a sigma is zero.
            if (num4 < minVariance)
            {
                num4 = minVariance;
            }
            if (num5 < minVariance)
            {
                num5 = minVariance;
            }
            if (num6 < minVariance)
            {
                num6 = minVariance;
            }
            // On the first call the gap stays zero, because lastGpsTime starts at zero.
            if (lastGpsTime > 0.0)
            {
                num3 = gpsTime - lastGpsTime;
            }
            lastGpsTime = gpsTime;
            double horzTimeConstant = 600.0;
            double vertTimeConstant = 600.0;
            if (horzPrec > 0.01)
            {
                double num8 = horzPrec * horzPrec;
                double num12 = num4 + num5;
                if (num8 > num12)
                {
                    // First-order Gauss-Markov drift with a 600 s time constant. A 60 s gap gives
                    // a factor of exp(-0.1) ≈ 0.905 and a new-noise weight of about 0.425, which
                    // keeps the offset variance steady. A zero gap keeps the offset unchanged.
                    double num9 = Math.Exp((0.0 - num3) / horzTimeConstant);
                    double num10 = Math.Sqrt(1.0 - num9 * num9);
                    double spread = Math.Sqrt(num8 - num12);
                    // The variance scale makes the horizontal variance reach horzPrec squared. For
                    // example, a 5 m target over a 2 m sum gives 25/4 = 6.25.
                    num = num8 / num12;
                    spread *= 1.41421;
                    // East and north get shares of the extra spread proportional to their
                    // variances, so the larger axis drifts more.
                    double num14 = num4 / num12;
                    double num15 = num5 / num12;
                    eastOffset = eastOffset * num9 + num10 * spread * num14 * RandomNoise();
                    northOffset = northOffset * num9 + num10 * spread * num15 * RandomNoise();
                    updated = true;
                }
                else
                {
                    num = 1.0;
                    // When the receiver is already at least this imprecise, the position is left
                    // alone and the variances stay unscaled.
                    changePosition = false;
                }
            }
            if (vertPrec > 0.01)
            {
                double num8 = vertPrec * vertPrec;
                double num11 = num6;
                if (num8 > num11)
                {
                    double num9 = Math.Exp((0.0 - num3) / vertTimeConstant);
                    double num10 = Math.Sqrt(1.0 - num9 * num9);
                    double excess = num8 - num11;
                    num2 = num8 / num11;
                    heightOffset = heightOffset * num9 + num10 * Math.Sqrt(excess) * RandomNoise();
                    updated = true;
                }
                else
                {
                    num2 = 1.0;
                    // Resetting to zero makes the next call draw a fresh offset at the top.
                    heightOffset = 0.0;
                }
            }
            if (!updated)
            {
                return updated;
            }
            if (changePosition)
            {
                latitude += northOffset / earthRadius;
                height += heightOffset;
                // Above this latitude the east-to-longitude conversion uses a fixed cosine, so the
                // result cannot blow up near the poles.
                if (Math.Abs(latitude) > 1.569)
                {
                    longitude += eastOffset / (earthRadius * Math.Cos(1.569));
                }
                else
                {
                    longitude += eastOffset / (earthRadius * Math.Cos(latitude));
                }
                if (longitude > Math.PI)
                {
                    longitude -= 6.283185307179586;
                }
                if (longitude < -Math.PI)
                {
                    longitude += 6.283185307179586;
                }
                // Latitude past a pole is reflected back into range.
                if (latitude > 1.5707963267948966)
                {
                    latitude = Math.PI - latitude;
                }
                if (latitude < -1.5707963267948966)
                {
                    latitude = -Math.PI - latitude;
                }
            }
            num4 *= num;
            num5 *= num;
            num6 *= num2;
            sigmaE = Math.Sqrt(num4);
            sigmaN = Math.Sqrt(num5);
            sigmaU = Math.Sqrt(num6);
            covarianceEN *= num;
            return updated;
        }

        private double earthRadius = 6378137.0;

        private double minVariance = 1E-06;
    }
}
