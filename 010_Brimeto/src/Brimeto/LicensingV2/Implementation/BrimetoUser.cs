using Brimeto.LicensingProxy.Wrapper;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// Implementation of the user token.
    /// </summary>
    class BrimetoUser : ProxyObjectHolder<IBrimetoUserProxy>, Brimeto.Licensing.V2.IBrimetoUser
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BrimetoUser"/>.
        /// </summary>
        /// <param name="proxyObject">The native proxy object that this object should hold a reference to.</param>
        internal BrimetoUser(IBrimetoUserProxy proxyObject) : base(proxyObject)
        {
        }

        /// <summary>
        /// Access token.
        /// </summary>
        public string AccessToken => RunMethod(proxy => proxy.getAccessToken());

        /// <summary>
        /// Refresh token.
        /// </summary>
        public string RefreshToken => RunMethod(proxy => proxy.getRefreshToken());

        /// <summary>
        /// Brimeto identifier.
        /// </summary>
        public string TID => RunMethod(proxy => proxy.getTID());

        /// <summary>
        /// Full name of the user.
        /// </summary>
        public string Name => RunMethod(proxy => proxy.getName());

        /// <summary>
        /// Returns the age of the oldest token, in milliseconds, since its absolute expiration. 
        /// A positive value indicates how long ago the token expired.
        /// </summary>
        /// <returns>The absolute age of the oldest token in the user object.</returns>
        public long TokenAgeMillisec()
        {
            return RunMethod(proxy => proxy.tokenAgeMillisec());
        }

        /// <summary>
        /// Returns the value of the user detail indexed by the specified key.
        /// </summary>
        /// <param name="key">The key whose associated value is to be returned.</param>
        /// <returns>The user detail associated with the key, or null if there is no value for the key.</returns>
        public string GetDetail(string key)
        {
            return RunMethod(proxy => proxy.getDetail(key));
        }
    }
}
