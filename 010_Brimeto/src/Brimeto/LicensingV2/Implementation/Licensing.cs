/*
 * Forms the entry point of the V2 licensing API by asking LicensingFactoryProxy for one licensing
 * proxy in the constructor and forwarding every member to it through RunMethod. Enum values cross
 * to and from the proxy through the nested EndpointMap and StatusMap tables, while the device
 * friendly name and device header cross as Base64-encoded UTF-8. Users and license groups returned
 * by the proxy are wrapped in BrimetoUser and LicenseGroup, and null results stay null. Methods
 * that take a user accept only those BrimetoUser wrappers and cast them back to proxies before
 * calling.
 */
using System;
using Brimeto.Licensing.V2;
using Brimeto.LicensingProxy.Wrapper;
using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.LicensingV2.Implementation
{
    /// <summary>
    /// Brimeto.Licensing namespace implementation.
    /// </summary>
    class Licensing : ProxyObjectHolder<ILicensingProxy>, Brimeto.Licensing.V2.ILicensing
    {
        /// <summary>
        /// Licensing class constructor
        /// </summary>
        /// <param name="storagePath">An optional os specific path to a read and write location</param>
        /// <param name="serialNumber">An optional serial number if we intend to download a serial number based license</param>
        internal Licensing(string storagePath = "", string serialNumber = "") : 
                        base(LicensingFactoryProxy.createV2Licensing(storagePath, serialNumber))
        {

        }

        /// <summary>
        /// Pairs each of the four public Endpoint values with its proxy counterpart; SelectEndpoint
        /// looks them up through the shared Map instance, so an Endpoint member not added here has
        /// no proxy value to map to.
        /// </summary>
        private class EndpointMap : MappingTable<EndpointMap, Brimeto.Licensing.V2.Endpoint, EndpointProxy>
        {
            /// <summary>
            /// Add a list of key value pairs to the dictionary
            /// </summary>
            protected override void Fill()
            {
                Add(Brimeto.Licensing.V2.Endpoint.PreProduction, EndpointProxy.Preproduction);
                Add(Brimeto.Licensing.V2.Endpoint.Production, EndpointProxy.Production);
                Add(Brimeto.Licensing.V2.Endpoint.Staging, EndpointProxy.Staging);
                Add(Brimeto.Licensing.V2.Endpoint.Development, EndpointProxy.Development);
            }
        }

        /// <summary>
        /// Pairs each of the seven public Status values with its proxy code; SerialNumber uses it
        /// in the reverse direction, from a proxy status back to the public Status.
        /// </summary>
        private class StatusMap : MappingTable<StatusMap, Brimeto.Licensing.V2.Status, StatusProxy>
        {
            /// <summary>
            /// Add a list of key value pairs to the dictionary
            /// </summary>
            protected override void Fill()
            {
                Add(Brimeto.Licensing.V2.Status.EFail, StatusProxy.Status_E_FAIL);
                Add(Brimeto.Licensing.V2.Status.EInvalidarg, StatusProxy.Status_E_INVALIDARG);
                Add(Brimeto.Licensing.V2.Status.ELicensefileInvalid, StatusProxy.Status_E_LICENSEFILE_INVALID);
                Add(Brimeto.Licensing.V2.Status.ELicensefileInvalidserialnumber, StatusProxy.Status_E_LICENSEFILE_INVALIDSERIALNUMBER);
                Add(Brimeto.Licensing.V2.Status.ELicensefileInvalidsignature, StatusProxy.Status_E_LICENSEFILE_INVALIDSIGNATURE);
                Add(Brimeto.Licensing.V2.Status.ELicensefileNotfound, StatusProxy.Status_E_LICENSEFILE_NOTFOUND);
                Add(Brimeto.Licensing.V2.Status.SOk, StatusProxy.Status_S_OK);
            }
        }

        #region ILicensing implementations

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.SerialInfo SerialNumber
        {
            get
            {
                return RunMethod<Brimeto.Licensing.V2.SerialInfo>((proxy) =>
                {
                    // When the proxy returns null, SerialNumber is null as well instead of a
                    // SerialInfo with empty fields.
                    SerialInfoProxy serialInfo = proxy.getSerialNumber();
                    if (serialInfo != null)
                    {
                        // Status is translated with MapValueToKey, e.g. StatusProxy.Status_S_OK
                        // becomes Status.SOk, while the serial string is copied as is.
                        return new Brimeto.Licensing.V2.SerialInfo()
                        {
                            Status = StatusMap.Map.MapValueToKey(serialInfo.getStatus()),
                            Serial = serialInfo.getSerial(),
                        };
                    }
                    
                    return null;
                });
            }
        }

        /// <inheritdoc/>
        public void SetDeviceFriendlyName(string friendlyName)
        {
            // The name is UTF-8 encoded and then Base64-encoded before the proxy call, e.g. "hi"
            // becomes bytes 0x68 0x69 and then "aGk="; this is the reverse of the decoding in
            // GetDeviceHeader, and a null name throws ArgumentNullException here, before the proxy
            // is reached.
            var base64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(friendlyName));
            RunMethod((proxy) => 
            {
                proxy.setDeviceFriendlyNameBase64(base64);
            });
        }

        /// <inheritdoc/>
        public void SelectEndpoint(Brimeto.Licensing.V2.Endpoint endpoint)
        {
            RunMethod((proxy) => 
            {
                // Translates the public enum to EndpointProxy through EndpointMap, e.g.
                // Endpoint.Staging to EndpointProxy.Staging, before selecting it on the proxy.
                proxy.selectEndpoint(EndpointMap.Map.MapKeyToValue(endpoint));
            });
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.IBrimetoUser Login(string username, string password)
        {
            return RunMethod((proxy) =>
            {
                // A null proxy user gives null, not a wrapper; the BrimetoUser returned otherwise
                // is the only kind of user the other methods here accept.
                IBrimetoUserProxy userProxy = proxy.login(username, password);
                if(userProxy != null)
                {
                    return new BrimetoUser(userProxy);
                }
                return null;
            });
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.IBrimetoUser Login(string accessToken, string refreshToken, string idToken)
        {
            return RunMethod((proxy) => 
            {
                // Same null handling and wrapping as the username and password overload; only the
                // proxy overload called differs.
                IBrimetoUserProxy userProxy = proxy.login(accessToken, refreshToken, idToken);
                if(userProxy != null)
                {
                    return new BrimetoUser(userProxy);
                }
                return null;
            });
        }

        /// <inheritdoc/>
        public void DownloadLicense(Brimeto.Licensing.V2.IBrimetoUser user, string appID)
        {
            // Only BrimetoUser objects, such as those returned by the Login overloads, can be
            // passed on, because the later cast relies on BrimetoUser's conversion to
            // IBrimetoUserProxy. Any other implementation, or null, is rejected with
            // ArgumentException before the engine is called. The same check guards every method
            // here that takes a user.
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            RunMethod((proxy) => 
            {
                proxy.downloadLicense((IBrimetoUserProxy)userIOS, appID);
            });
        }

        /// <inheritdoc/>
        public void DownloadRefresh(Brimeto.Licensing.V2.IBrimetoUser user)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            RunMethod((proxy) => 
            {
                proxy.downloadRefresh((IBrimetoUserProxy)userIOS);
            });
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.ILicenseGroup GetLicenseGroup(Brimeto.Licensing.V2.IBrimetoUser user, string appID)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            return RunMethod((proxy) => 
            {
                // A null group from the proxy is returned as null rather than wrapped, so callers
                // must test before reading group properties.
                var licenseGroupProxy = proxy.getLicenseGroup((IBrimetoUserProxy)userIOS, appID);
                if (licenseGroupProxy != null)
                {
                    return new LicenseGroup(licenseGroupProxy);
                }
                return null;
            });
        }

        /// <inheritdoc/>
        public long GetLastModified(Brimeto.Licensing.V2.IBrimetoUser user, string appID)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            return RunMethod((proxy) =>
            {
                // The long from the proxy is returned unchanged; no conversion to a date type is
                // made here.
                var dateJNI = proxy.getLastModified((IBrimetoUserProxy)userIOS, appID);
                return dateJNI;
            });
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.IBrimetoUser Login(string currentUserTid)
        {
            return RunMethod((proxy) => 
            {
                // Looks the user up by user TID on the proxy; as with the other Login overloads,
                // null from the proxy is passed on as null.
                IBrimetoUserProxy userProxy = proxy.login(currentUserTid);
                if(userProxy != null)
                {
                    return new BrimetoUser(userProxy);
                }
                return null;
            });
        }

        /// <inheritdoc/>
        public void SetUserTokens(Brimeto.Licensing.V2.IBrimetoUser user, string accessToken, string refreshToken)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            RunMethod((proxy) => 
            {
                proxy.setUserTokens((IBrimetoUserProxy)userIOS, accessToken, refreshToken);
            });
        }

        /// <inheritdoc/>
        public string GetJWE(Brimeto.Licensing.V2.IBrimetoUser user, string applicationId)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            // The proxy's JWE string is returned as is, with no Base64 decoding as done in
            // GetDeviceHeader.
            return RunMethod((proxy) => proxy.getJWE((IBrimetoUserProxy)userIOS, applicationId));
        }

        /// <inheritdoc/>
        public void ForceLocalLogout(Brimeto.Licensing.V2.IBrimetoUser user)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            RunMethod((proxy) => 
            {
                // Only the user is passed here, while Logout below also passes an application id
                // to the proxy.
                proxy.forceLocalLogout((IBrimetoUserProxy)userIOS);
            });
        }

        /// <inheritdoc/>
        public void Logout(Brimeto.Licensing.V2.IBrimetoUser user, string applicationId)
        {
            var userIOS = user as BrimetoUser;
            if (userIOS == null)
            {
                throw new ArgumentException("Unknown IBrimetoUser subclass");
            }

            RunMethod((proxy) => 
            {
                proxy.logout((IBrimetoUserProxy)userIOS, applicationId);
            });
        }

        /// <inheritdoc/>
        public bool IsAppKnown(string packageName)
        {
            return RunMethod((proxy) => proxy.isAppKnown(packageName));
        }

        /// <inheritdoc/>
        public string GetDeviceHeader()
        {
            var base64header = RunMethod((proxy) => proxy.getDeviceHeaderBase64());
            // The proxy returns the header Base64-encoded; it is decoded and read as UTF-8 after
            // RunMethod returns, so a malformed value throws FormatException and a null value
            // ArgumentNullException outside RunMethod.
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(base64header));
        }

        /// <inheritdoc/>
        public void SetInstrumentSerialNumber(string serialNumber)
        {
            RunMethod((proxy) => 
            {
                // Forwarded unchanged; the constructor's serialNumber argument is a separate value
                // that was given to the factory.
                proxy.setInstrumentSerialNumber(serialNumber);
            });
        }

        /// <inheritdoc/>
        public void SetSerialNumberBasedSaveLocation(string location)
        {
            RunMethod((proxy) => {
                proxy.setSerialNumberBasedSaveLocation(location);
            });
        }

        /// <inheritdoc/>
        public void DownloadSerialNumberBasedLicense(string accessToken, string applicationId)
        {
            RunMethod((proxy) => 
            {
                // Calls the proxy's two-argument overload, which takes no saveCleanTextCopy flag;
                // the overload below passes that flag through.
                proxy.downloadSerialNumberBasedLicense(accessToken, applicationId);
            });
        }

        /// <inheritdoc/>
        public void DownloadSerialNumberBasedLicense(string accessToken, string applicationId, bool saveCleanTextCopy)
        {
            RunMethod((proxy) => 
            {
                proxy.downloadSerialNumberBasedLicense(accessToken, applicationId, saveCleanTextCopy);
            });
        }

        /// <inheritdoc/>
        public Brimeto.Licensing.V2.ILicenseGroup GetSerialNumberBasedLicenseGroup(string applicationId)
        {
            return RunMethod((proxy) => 
            {
                // Unlike GetLicenseGroup, no user is needed; the group is looked up by application
                // id alone, and null stays null.
                var licenseGroupProxy = proxy.getSerialNumberBasedLicenseGroup(applicationId);
                if (licenseGroupProxy != null)
                {
                    return new LicenseGroup(licenseGroupProxy);
                }
                return null;
            });
        }

        /// <inheritdoc/>
        public string installDevicelicense(string oem)
        {
            // Forwards the oem string to the proxy's installDeviceLicense and returns its string
            // result unchanged.
            return RunMethod(proxy => proxy.installDeviceLicense(oem));
        }
        #endregion //ILicensing implementations
    }
}
