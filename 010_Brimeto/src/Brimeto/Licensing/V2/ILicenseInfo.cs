using System;

namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Information about a license.
  /// </summary>
	public interface ILicenseInfo
	{
    /// <summary>
    /// Gets a value indicating whether this <see cref="T:Brimeto.Licensing.V2.ILicenseInfo"/> has expired.
    /// </summary>
    /// <value>
    /// <c>true</c> if expired; otherwise, <c>false</c>.
    /// </value>
    bool HasExpired { get;}
    /// <summary>
    /// These members return raw strings. Expires and UTCExpiryDateTime are separate strings and
    /// must be parsed by the caller.
    /// </summary>
    string Source { get; }
    string ProductId { get;}
    string Name { get; }
    string ShortName { get; }
    string UTCExpiryDateTime { get; }
    string Expires { get; }
    string Type { get;}
    /// <summary>
    /// GetValue looks up a named license value by key, and GetLicenseFeature returns the feature
    /// details for the feature name given.
    /// </summary>
    string GetValue(string key);
    ILicenseFeatureInfo GetLicenseFeature(string feature);
    int DaysUntilExpired();
	}
}
