using System.Linq;


namespace Brimeto.Brasatec.DriverCommon.Core
{
    /// <summary>
    /// ITRF Transformation interface
    /// </summary>
    public interface IITRFTransformer
    {
        /// <summary>
        /// This function is used to get the name of the PlateDatum surface where the position should  be.
        /// </summary>
        /// <param name="latitude"> GPS latitude in degrees.</param>
        /// <param name="longitude"> GPS longitude in degrees.</param>
        /// <param name="height"> Ellipsoidal height.</param>
        /// <remarks>
        /// The surface is restricted to locations where 'IsPointInRange' for that PlatePosition returns true.
        /// </remarks>
        /// <returns>
        /// The names of those datums that are agnostic to the frame but depend on the device position.<br/>
        /// Currently on NA83 supports a plate surface name.
        /// </returns>
        string GetDatumNameFromPosition(in double latitude, in double longitude, in double height);

        /// <summary>
        /// Get the reference epoch of the given frame
        /// </summary>
        /// <param name="frame">Name of the Frame to be selected([‘ITRF2000’])</param>
        /// <returns>double</returns>
        double GetFrameReferenceEpoch(string frame);

        /// <summary>
        /// Transforms the given source co-ordinates to the destination frame and epoch using the LLH1->LLH2 from Crustal Model  or XYZ1->XYZ2 method.
        /// </summary>
        /// <param name="sourceFrame">Name of the source Frame. This is an optional argument</param>
        /// <param name="longPlateName">Long Plate Name that help selection of the long plates. This is an optional argument</param>
        /// <param name="srcEpoch">Source Epoch</param>
        /// <param name="srcL">Source X or Latitude value</param>
        /// <param name="srcG">Source Y or Longitude value</param>
        /// <param name="srcH">Source Z or Height value</param>
        /// <param name="destinationFrame">Name of the Destination Frame</param>
        /// <param name="destEpoch">Destination Epoch</param>
        /// <param name="destL">Destination X or Latitude value</param>
        /// <param name="destG">Destination Y or Longitude value</param>
        /// <param name="destH">Destination Z or Height value</param>
        /// <returns>bool</returns>
        bool Transform(string sourceFrame,
                       string longPlateName,
                       in double srcEpoch,
                       in double srcL,
                       in double srcG,
                       in double srcH,
                       string destinationFrame,
                       in double destEpoch,
                       out double destL,
                       out double destG,
                       out double destH);
    }
}
