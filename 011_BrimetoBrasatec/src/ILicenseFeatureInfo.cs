using System.Collections.Generic;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Represents license feature information.
    /// </summary>
    public interface ILicenseFeatureInfo
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        string Data { get; }

        /// <summary>
        /// Gets the data items. The object that is returned is a list of dictionaries.
        /// </summary>
        IList<IDictionary<string, string>> GetDataItems();

        /// <summary>
        /// Returns the value of the field in the data.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        string GetDataField(string fieldName);
    }
}
