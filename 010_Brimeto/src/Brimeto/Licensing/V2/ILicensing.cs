namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Licensing V2 interface.
  /// </summary>
  public interface ILicensing
  {
    /// <summary>
    /// Sets a readable device name for this client. The shown contract does not say whether it must
    /// be called before Login or DownloadLicense.
    /// </summary>
    void SetDeviceFriendlyName(string friendlyName);

    /// <summary>
    /// Select a supported licensing endpoint.
    /// <param name="endpoint">The supported licensing endpoint.</param>
    /// </summary>
    void SelectEndpoint(Endpoint endpoint);

    /// <summary>
    /// Login with the specified username and password
    /// </summary>
    /// <param name="username"></param>
    /// <param name="password"></param>
    IBrimetoUser Login(string username, string password);

    /// <summary>
    /// Login with the specified tokens
    /// </summary>
    /// <param name="accessToken"></param>
    /// <param name="refreshToken"></param>
    /// <param name="idToken"></param>
    IBrimetoUser Login(string accessToken, string refreshToken, string idToken);

    ///<summary>
    ///Download the license for user and Application.
    ///Does not refresh tokens. Do that before calling this.
    ///</summary>
    ///<param name="user">To whom the licenses are downloaded: user.tid must not be empty (can be null or whitespace)</param>
    ///<param name="appID">For what Application: appID must not be empty (can be null or whitespace)</param>
    void DownloadLicense(IBrimetoUser user, string appID);
    
    /// <summary>
    /// Refresh Tokens and then download licenses for all apps. Has no effect if skipping calls is on. 
    /// </summary>
    /// <param name="user"></param>
    void DownloadRefresh(IBrimetoUser user);

    ///<summary>
    ///Get a list of licenses and messages for provided user and application.
    ///Does not refresh tokens or cause a download. Message count is initialized.
    ///</summary>
    ///<param name="user">For whom the licenses are retrieved. T: user.tid must not be empty (can be null or whitespace)</param>
    ///<param name="appID">For what application: appID must not be empty (can be null or whitespace)</param>
    ///<returns>A list of licenses along with messages and app metadata</returns>
    ILicenseGroup GetLicenseGroup(IBrimetoUser user, string appID);

    /// <summary>
    /// Get user by known user tid
    /// </summary>
    /// <param name="currentUserTid"></param>
    /// <returns></returns>
    IBrimetoUser Login(string currentUserTid);

    /// <summary>
    /// Set user tokens
    /// </summary>
    /// <param name="user"></param>
    /// <param name="accessToken"></param>
    /// <param name="refreshToken"></param>
    void SetUserTokens(IBrimetoUser user, string accessToken, string refreshToken);

    /// <summary>
    /// Logout the user
    /// </summary>
    /// <param name="user"></param>
    void Logout(IBrimetoUser user, string applicationId);

    /// <summary>
    /// Get the JWE
    /// </summary>
    /// <param name="user"></param>
    /// <param name="applicationId"></param>
    /// <returns></returns>
    string GetJWE(IBrimetoUser user, string applicationId);
    
    /// <summary>
    /// Force a local logout without server token revokation
    /// </summary>
    /// <param name="user"></param>
    void ForceLocalLogout(IBrimetoUser user);

    /// <summary>
    /// Serial number of the licensing store (database)
    /// </summary>
    SerialInfo SerialNumber { get; }

    /// <summary>
    /// Verify the app has the correct fingerprint (and packagename)
    /// </summary>
    /// <param name="packageName"></param>
    /// <returns></returns>
    bool IsAppKnown(string packageName);

    /// <summary>
    /// When the licence of the user and application was last changed
    /// </summary>
    long GetLastModified(IBrimetoUser user, string appID);
  }
}
