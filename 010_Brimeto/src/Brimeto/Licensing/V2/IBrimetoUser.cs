namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Interface representing user.
  /// </summary>
  public interface IBrimetoUser
  {
    /// <summary>
    /// Both tokens can be replaced through ILicensing.SetUserTokens. The getters return the current
    /// pair, and TokenAgeMillisec reports the access token's age so callers can decide when to
    /// refresh before DownloadLicense, which never refreshes.
    /// </summary>
    string AccessToken { get; }
    string RefreshToken { get; }
    /// <summary>
    /// User identifier from cloud.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming" , "CA1720:IdentifiersShouldNotMatchKeywords", MessageId = "tid" )]
	  string TID { get; }
    /// <summary>
    /// Email address of the user (email)
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    string Name { get; }
    /// <summary>
    /// Return how old, in milliseconds, the access token is.
    /// </summary>
    /// <returns>Token age in milliseconds.</returns>
    long TokenAgeMillisec();

    /// <summary>
    /// Looks up an extra user attribute by key beyond TID and Name; the keys are not defined here.
    /// </summary>
    string GetDetail( string key );
  }
}
