using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverManagement.Android
{
    /// <summary>
    /// Specific information about an independent license.
    /// </summary>
    public interface ILicenseFeatureInfo
    {
        /// <summary>
        /// Gets the name of this license feature.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the data for this license feature.
        /// </summary>
        /// <value>The data.</value>
        string Data { get; }

        /// <summary>
        /// Gets the value of a data key/value pair.
        /// </summary>
        /// <returns>The data field.</returns>
        /// <param name="fieldName">Key to the data field.</param>
        string GetDataField(string fieldName);

        /// <summary>
        /// Returns a list of the data field items.  Each item is a 
        /// dictionary containing key/value pairs.
        /// </summary>
        /// <returns>The data items.</returns>
        IList<IDictionary<string,string>> GetDataItems();
    }
}
