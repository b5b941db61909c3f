using System;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// This class holds a reference to the proxy object. We give access to the proxy object for internal use. 
    /// </summary>
    /// <typeparam name="TProxy">Type of the abstraction to be used. (Interface or abstract class)</typeparam>
    class ProxyObjectHolder<TProxy>
    {
        /// <summary>
        /// This identifier must be placed at the message of a C# exception, so that in can be converted into 
        /// a <see cref="Brimeto.Licensing.V2.LicenseException"/> while passed from the proxy to the calling thread. 
        /// </summary>
        private const string LicenseExceptionIdentifier = "licensing_LicenseException:";

        /// <summary>
        /// This identifier must be placed at the message of a C# exception, so that in can be converted into 
        /// a <see cref="Brimeto.Licensing.V2.NetworkOnMainThreadException"/> while passed from the proxy to the calling thread. 
        /// </summary>
        private const string NetworkOnMainThreadExceptionIdentifer = "licensing_NetworkOnMainThreadException:";

        /// <summary>
        /// This identifier must be placed at the message of a <see cref="System.Exception"/>, so that in can be converted 
        /// into a <see cref="System.Exception"/> while passed from the proxy to the calling thread. 
        /// </summary>
        private const string StdExceptionIdentifier = "std_exception:";

        /// <summary>
        /// Initializes a new instance of <see cref="ProxyObjectHolder{TProxy}"/>
        /// </summary>
        /// <param name="proxyObject">The proxy object whose reference should be held.</param>
        internal ProxyObjectHolder(TProxy proxyObject)
        {
            if (proxyObject == null)
            {
                throw new ArgumentNullException(nameof(proxyObject));
            }

            ProxyObject = proxyObject;
        }

        /// <summary>
        /// Gets the proxy object.
        /// </summary>
        private TProxy ProxyObject { get; set; }

        /// <summary>
        /// Runs a function and returns the return value.
        /// </summary>
        /// <typeparam name="TReturn">Type of the return value.</typeparam>
        /// <param name="func">The function that will be performed.</param>
        /// <returns>Return value of the function.</returns>
        /// <exception cref="Brimeto.Licensing.V2.LicenseException">License exception (not available, denied, future license).</exception>
        /// <exception cref="Brimeto.Licensing.V2.NetworkOnMainThreadException">Network operation on the main thread prohibited.</exception>
        /// <exception cref="Exception">Other errors, like file I/O errors, database errors, etc.</exception>
        public TReturn RunMethod<TReturn>(Func<TProxy, TReturn> func)
        {
            try
            {
                return func.Invoke(ProxyObject);
            }
            catch (Exception e)
            {
                throw Convert(e);
            }
        }

        /// <summary>
        /// Converts a managed exception into a managed exception that is more appropriate at the caller. 
        /// </summary>
        /// <param name="e">The exception from the proxy.</param>
        /// <returns>The exception to throw at the caller.</returns>
        private static Exception Convert(Exception e)
        {
            if (e.Message == null)
            {
                return e;
            }

            if (e.Message.StartsWith(LicenseExceptionIdentifier))
            {
                var offset = LicenseExceptionIdentifier.Length;
                var state = e.Message.Substring(offset, e.Message.IndexOf(":", offset) - offset);
                var message = e.Message.Substring(offset + state.Length + 1);
                return new Brimeto.Licensing.V2.LicenseException(new Brimeto.Licensing.V2.LicenseError(state, message));
            }

            if (e.Message.StartsWith(NetworkOnMainThreadExceptionIdentifer))
            {
                var offset = NetworkOnMainThreadExceptionIdentifer.Length;
                return new Brimeto.Licensing.V2.NetworkOnMainThreadException(e.Message.Substring(offset));
            }

            if (e.Message.StartsWith(StdExceptionIdentifier))
            {
                var offset = StdExceptionIdentifier.Length;
                return new Exception(e.Message.Substring(offset));
            }

            return e;
        }

        /// <summary>
        /// Operator that allows this object to be converted to its proxy object automatically.
        /// </summary>
        /// <param name="proxyObjectHolder">Object holding a reference to a proxy object.</param>
        public static implicit operator TProxy(ProxyObjectHolder<TProxy> proxyObjectHolder)
        {
            return proxyObjectHolder.ProxyObject;
        }

        /// <summary>
        /// Runs a function with no return value.
        /// </summary>
        /// <param name="func">The function that will be performed.</param>
        /// <exception cref="Brimeto.Licensing.V2.LicenseException">License exception (not available, denied, future license).</exception>
        /// <exception cref="Brimeto.Licensing.V2.NetworkOnMainThreadException">Network operation on the main thread prohibited.</exception>
        /// <exception cref="Exception">Other errors, like file I/O errors, database errors, etc.</exception>
        public void RunMethod(Action<TProxy> func)
        {
            try
            {
                func.Invoke(ProxyObject);
            }
            catch (Exception e)
            {
                throw Convert(e);
            }
        }
    }
}
