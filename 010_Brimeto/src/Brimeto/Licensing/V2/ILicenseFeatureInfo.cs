using System;
using System.Collections.Generic;

namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Information about a license feature.
  /// </summary>
	public interface ILicenseFeatureInfo
	{
    /// <summary>
    /// Name of the feature.
    /// </summary>
    /// <value>
    /// The name of the feature, or String.EMPTY if no name was found for the feature.
    /// </value>
    string Name { get;}
    /// <summary>
    /// Data for the feature.
    /// </summary>
    /// <value>
    /// The data for the feature, or String.EMPTY if no Data was found for the feature.
    /// </value>
    string Data { get;}
    /// <summary>
    /// Get a specific data field specified by fieldName. For example, Data may have a field 
    /// "key1=value1,key2=value2,key3=value3". A call to GetDataField(key2) would return "value2".
    /// </summary>
    /// <returns>Data field value.</returns>
		string GetDataField(string fieldName);

    /// <summary>
    /// Convenience list of dictionaries representing the Data field value. The Data string is 
    /// tokenized using a token of "," and each element of the resulting array is then tokenized using a 
    /// token of "=". The result is an IList of dictionaries where the first element of the split string is a key 
    /// and the second element is the value. This changes Data into a structured object.
    /// </summary>
    /// <value>
    /// The data items.
    /// </value>
    IList<IDictionary<string, string>> DataItems { get;}
	}
}
