using System;

namespace Brimeto.Brasatec.DriverCommon.Core
{
    /// <summary>
    /// Interface for Transformation Factory
    /// </summary>
    public interface ITransformationFactory
    {
        /// <summary>
        /// Function to check if ITRF library is available
        /// </summary>
        /// <returns>true, if the library is found</returns>
        bool CheckITRFLib();

        /// <summary>
        /// Function to Create ITRF Transformer
        /// </summary>
        /// <returns>instance of IITRFTransformer</returns>
        IITRFTransformer CreateITRFTransformer();

        /// <summary>
        /// Function to check if geoid library is available
        /// </summary>
        /// <returns>true, if the library is found</returns>
        bool CheckGeoidNativeLib();

        /// <summary>
        /// Function to create Geodetic transformer
        /// </summary>
        /// <returns>instance of IGeoidTransformer</returns>
        IGeoidTransformer CreateGeoidTransformer();

        /// <summary>
        /// Function to validate geoid file
        /// </summary>
        /// <param name="value">geoid file input</param>
        void ValidateGeoidFileExists(String value);

        /// <summary>
        /// Function to validate geoid file extension
        /// </summary>
        /// <param name="value">geoid file input</param>
        void ValidateGeoidFileExtension(String value);

        /// <summary>
        /// Passed latitude, longitude and height are geodetic coordinates, which are in 
        /// lat-lon-height coordinate sytem. This function is used to transform the 
        /// coordinates to a XYZ 3-dimensional coordinate system. The output x y and z 
        /// will be in meters.
        /// </summary>
        /// <param name="srcL">The latitude of the input coordinates in degrees.</param>
        /// <param name="srcG">The longitude of the input coordinates in degrees.</param>
        /// <param name="srcH">The height of the input coordinates in meters.</param>
        /// <param name="xCurrent">The x coordinate of the transformed output.</param>
        /// <param name="yCurrent">The y coordinate of the transformed output.</param>
        /// <param name="zCurrent">The z coordinate of the transformed output.</param>
        void GeoToXyz(in double srcL, in double srcG, in double srcH, out double xCurrent, out double yCurrent, out double zCurrent);
    }
}
