using System;

namespace Brimeto.Brasatec.DriverCommon.Core
{
    /// <summary>
    /// Geoid model transformation interface
    /// </summary>
    public interface IGeoidTransformer : IDisposable
    {
        /// <summary>
        /// Intialize the geoid file defined in AppParameters.xml given the geoid file full path.<br />
        /// Note:--Off-line version is NOT supported on desktop,ARM CE and Android.
        /// </summary>
        /// <param name="geoidGridFileFullPath">File Path for Geoid Undulation Grid File</param>
        /// <returns>
        /// int
        /// 0: Success, 
        /// -3: File Not Found Error, 
        /// -4: Invalid File Error, 
        /// -5: Unexpected Exception Error,
        /// -12: Geoid Lib Not Found Error, 
        /// </returns>
        int Initialize(string geoidGridFileFullPath);

        /// <summary>
        /// Return true if the loaded geoid model is based on WGS84, else will be false
        /// </summary>
        /// <returns>bool</returns>
        bool IsGeoidModelWGS84Based();

        /// <summary>
        /// Name of the geoid model, with out file extension information. E.g.: GEOID12B_CONUS
        /// </summary>
        string GeoidModelName
        {
            // Only a getter is declared, so callers can read the model name but never set it
            // through this interface. Each implementation decides where the value comes from.
            get;
        }

        /// <summary>
        /// Calculate Undulation
        /// </summary>
        /// <param name="latitude">Lat of the point in Radius</param>
        /// <param name="longitude">Lon of the point in Radius</param>
        /// <param name="height">Height of the point</param>
        /// <param name="undulation">Undulation value of the point</param>
        /// <returns>int</returns>
        int CalculateGeoidUndulation(in double latitude, in double longitude, in double height, out double undulation);
    }
}
