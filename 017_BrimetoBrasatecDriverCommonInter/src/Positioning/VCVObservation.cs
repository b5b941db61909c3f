using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// VCV observation
    /// </summary>
    public class VCVObservation : IVCVObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VCVObservation"/> class.
        /// </summary>
        /// <param name="vCVxx">Variance/covariance for x position</param>
        /// <param name="vCVxy">Co-variance of x and y position values</param>
        /// <param name="vCVxz">Co-variance of x and z position values</param>
        /// <param name="vCVyy">Variance/covariance for y position</param>
        /// <param name="vCVyz">Co-variance of y and z position values</param>
        /// <param name="vCVzz">Variance/covariance for z position</param>
        /// <param name="unitVariance">Unit variance component of the position</param>
        public VCVObservation(double vCVxx,
                              double vCVxy,
                              double vCVxz,
                              double vCVyy,
                              double vCVyz,
                              double vCVzz,
                              double unitVariance)
        {
            // The six values form the upper triangle of a symmetric 3x3 covariance matrix. The yx,
            // zx and zy entries equal xy, xz and yz, so they are not stored.
            VCVxx = vCVxx;
            // Every argument is a double and positional, so swapping the order at a call site
            // compiles silently and mismatches the entries. The order is xx, xy, xz, yy, yz, zz.
            VCVxy = vCVxy;
            VCVxz = vCVxz;
            VCVyy = vCVyy;
            VCVyz = vCVyz;
            VCVzz = vCVzz;
            // The unit variance is kept separately and is not applied to the matrix entries here.
            UnitVariance = unitVariance;
        }

        /// <inheritdoc />
        public virtual ObservationType ObservationType => ObservationType.VCV;
        
        /// <inheritdoc />
        public double VCVxx { get; private set; }

        /// <inheritdoc />
        public double VCVxy { get; private set; }

        /// <inheritdoc />
        public double VCVxz { get; private set; }

        /// <inheritdoc />
        public double VCVyy { get; private set; }

        /// <inheritdoc />
        public double VCVyz { get; private set; }

        /// <inheritdoc />
        public double VCVzz { get; private set; }

        /// <inheritdoc />
        public double UnitVariance { get; private set; }
    }
}
