/******************************************/
/* Support classes for Android            */
/******************************************/
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;

using Brimeto.Brasatec;
using Brimeto.Brasatec.Core.Portable;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Licensing;
using Brimeto.Licensing.V1;
using Brimeto.Licensing.V2;
using System.Linq;
using Android.Content.PM;


namespace Brimeto.Brasatec.DriverManagement.Android  // Required for drivers use of DriverManager
{
    public sealed partial class DriverManager : DriverManagerBase, IDriverReadyListener, ILicenseVerifier
    {
        // create an empty queue of drivers
        readonly Queue<Assembly> m_qDrivers = new Queue<Assembly>();

        // created an empty list of drivers
        readonly List<Assembly> m_Drivers = new List<Assembly>();

        // create an event to signal to the thread that drivers have been added
        readonly ManualResetEvent m_NewDrivers = new ManualResetEvent(false);

        // create a cache of drivers
        readonly Dictionary<Guid, IDriver> m_cachedDrivers = new Dictionary<Guid, IDriver>();

        /// <summary>
        /// V1 licensing object created in the constructor. When it or _lic2 is non-null,
        /// registrations may signal the loader thread, and GetHostSerial waits on m_NewDrivers
        /// before reading its serial.
        /// </summary>
        Brimeto.Licensing.V1.ILicensing m_Licensing;
        /// <summary>
        /// V2 licensing object used by GetAppLicenseDriverManagerV3 and GetHostSerial. When
        /// non-null, like m_Licensing, it lets RegisterDriverAssembly and
        /// RegisterCachedDriverAssemblies set m_NewDrivers.
        /// </summary>
        Brimeto.Licensing.V2.ILicensing _lic2 = null;
        /// <summary>
        /// When true, GetAppLicenseDriverManagerV3 skips its application certificate check.
        /// </summary>
        bool _NullLicenseJwe;
        /// <summary>
        /// Stays null when write permission is missing or log setup throws. The handlers also
        /// require the file to exist, so file logging stays off when the directory was absent.
        /// </summary>
        string _logFileName;

        /// <summary>
        /// Raised on the loader thread when registering or creating a driver throws. CreateLogFile
        /// subscribes OnLicenseException to it.
        /// </summary>
        public event EventHandler<Exception> LicenseException;

        /// <summary>
        /// Steps run in order: wire the base license and serial delegates, create V1 licensing, set
        /// the event, subscribe the handlers, then start the loader. Setting the event first lets
        /// the thread's initial WaitOne return at once.
        /// </summary>
        public DriverManager(IIsvDetails isvDetails, global::Android.Content.Context context) : base(isvDetails)
        {
            _getApplicationLicense = GetAppLicenseDriverManagerV2;
            _getHostSerial = GetHostSerialNumber;

            m_Licensing = LicensingFactory.CreateV1Licensing();
            m_NewDrivers.Set();

            // Must run before the thread starts, because it subscribes OnNewDriver and
            // OnLicenseException. The loader thread counts OnNewDriver as one of the NewDriver
            // subscribers.
            CreateLogFile(context);

            // start the background thread
            var DriverLoadingThread = new Thread(DriverLoaderThreadFunc);
            // The thread runs DriverLoaderThreadFunc, an endless loop with no exit path.
            DriverLoadingThread.Start();
        }

        /// <summary>
        /// Subscribes the two logging handlers, then, only if external storage can be written,
        /// picks a timestamped log path and writes an SDK version header.
        /// </summary>
        void CreateLogFile(global::Android.Content.Context context)
        {
            // Register for license exceptions
            LicenseException += OnLicenseException;
            // This handler always occupies one slot in NewDriver's invocation list. That is why
            // the loader thread needs more than one subscriber before it dequeues anything.
            NewDriver += OnNewDriver;

            // Without the permission the method returns with _logFileName still null. The handlers
            // are already subscribed and still log to the Android log.
            if (context.CheckCallingOrSelfPermission(global::Android.Manifest.Permission.WriteExternalStorage) != global::Android.Content.PM.Permission.Granted)
                return;

            try
            {
                var sdBrasatecTempDir = System.IO.Path.Combine(global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "ssitemp");
                // One file per manager instance, named by local start time, e.g.
                // BRASATEC_DRIVER_MANAGER-2000-01-31-13.05.09.log.
                _logFileName = System.IO.Path.Combine(sdBrasatecTempDir, string.Format("BRASATEC_DRIVER_MANAGER-{0:yyyy-MM-dd-HH.mm.ss}.log", DateTime.Now));
                // The directory is never created here. If it is missing, no file is written, and
                // the File.Exists checks keep file logging off even though _logFileName is set.
                if (System.IO.Directory.Exists(sdBrasatecTempDir))
                {
                    using (StreamWriter file = System.IO.File.AppendText(_logFileName))
                        file.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} Info| DriverManager| TPSDK Version {1}{2}", DateTime.Now, DriverVersion.SdkVersion, Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // Any failure is reported to the Android log, and the name is cleared so the
                // handlers stop trying file output.
                global::Android.Util.Log.Error("DriverManager", e.Message);
                _logFileName = null;
            }
        }

        /// <summary>
        /// Runs on the loader thread through DriverReady for every driver handed out. It appends to
        /// the log file when one exists and always writes to the Android log.
        /// </summary>
        private void OnNewDriver(object sender, NewDriverEventArgs e)
        {
            var msg = "Loaded " + e.Driver.Information.DisplayName;
            if (!string.IsNullOrEmpty(_logFileName) && System.IO.File.Exists(_logFileName))
                using (StreamWriter file = System.IO.File.AppendText(_logFileName))
                    file.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} Info| DriverManager| {1}{2}", DateTime.Now, msg, Environment.NewLine));

            global::Android.Util.Log.Info("DriverManager", msg);
        }

        /// <summary>
        /// Records the exception message and stack trace, at Error level, in the file and the
        /// Android log.
        /// </summary>
        private void OnLicenseException(object sender, Exception ex)
        {
            var msg = "LicenseException:" + ex.Message + Environment.NewLine + ex.StackTrace;
            if (!string.IsNullOrEmpty(_logFileName) && System.IO.File.Exists(_logFileName))
                using (StreamWriter file = System.IO.File.AppendText(_logFileName))
                    file.Write(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} Error| DriverManager| {1}{2}", DateTime.Now, msg, Environment.NewLine));

            global::Android.Util.Log.Error("DriverManager", msg);
        }

        /// <summary>
        /// Returns the SHA-1 fingerprints of this package's signing certificates, or null when the
        /// package manager cannot find the package. Signatures whose certificate or digest cannot
        /// be produced are skipped, so the array may hold fewer entries than signatures.
        /// </summary>
        private static string[] GetPermittedAppCerts(global::Android.Content.Context ctx)
        {
            var pm = ctx.PackageManager;
            string packageName = ctx.PackageName;
            PackageInfo info;
            try
            {
                info = pm.GetPackageInfo(packageName, PackageInfoFlags.Signatures);
            }
            catch (PackageManager.NameNotFoundException)
            {
                return null;
            }
            var signatures = info.Signatures;

            var appCertSha1s = new List<string>();

            // Each signature's raw bytes are parsed as an X.509 certificate. The fingerprint is
            // taken over the certificate's encoded form.
            foreach (var sigByte in signatures.Select(it => it.ToByteArray()))
            {
                using (var bais = new System.IO.MemoryStream(sigByte))
                {
                    try
                    {
                        var x509 = (Java.Security.Cert.X509Certificate)Java.Security.Cert.CertificateFactory.GetInstance("X509")
                            .GenerateCertificate(bais);
                        var digest = Java.Security.MessageDigest.GetInstance("SHA1");
                        digest.Update(x509.GetEncoded());
                        // Bytes become uppercase two-digit hex joined by colons. For example,
                        // bytes 0x0A, 0xFF, 0x3C give "0A:FF:3C"; a SHA-1 digest always yields 20
                        // such pairs.
                        var fingerprint = digest.Digest().Select(b => b.ToString("X2")).Aggregate((b1, b2) =>
                        {
                            return b1 + ":" + b2;
                        });
                        appCertSha1s.Add(fingerprint);
                    }
                    catch (Java.Security.NoSuchAlgorithmException)
                    {
                    }
                    catch (Java.Security.Cert.CertificateEncodingException)
                    {
                    }
                }
            }
            return appCertSha1s.ToArray();
        }

        /// <summary>
        /// Passes a null user, via default(IBrimetoUser), with the application id and context to
        /// another constructor overload.
        /// </summary>
        public DriverManager(string applicationId, global::Android.Content.Context applicationContext)
            : this(default(IBrimetoUser), applicationId, applicationContext)
        {
        }

        #region C++ Public Shim Methods

        /// <summary>
        /// Clears the cache under the m_qDrivers lock, the same lock the loader holds while filling
        /// the cache. Only when the details are AndroidIsvDetails is the user stored and every
        /// known assembly requeued, so drivers are rebuilt for the new user.
        /// </summary>
        public void SetBrimetoUser(IBrimetoUser user)
        {
            lock (m_qDrivers)
                m_cachedDrivers.Clear();

            var appData = _isvDetails as AndroidIsvDetails;
            if (appData != null)
            {
                appData.BrimetoUser = user;
                RegisterCachedDriverAssemblies();
            }
        }

        /// <summary>
        /// Empties the base driver list, raises ClearDrivers, then puts every assembly ever
        /// registered back on the queue, skipping ones already queued.
        /// </summary>
        public void RegisterCachedDriverAssemblies()
        {
            _drivers.Clear();
            OnClearDrivers();
            // invoke every driver registered with the background thread;
            lock (m_Drivers)
            {
                foreach (var driver in m_Drivers)
                {
                    // protect the queue
                    var queue = m_qDrivers;
                    var empty = false;
                    lock (queue)
                    {
                        // Emptiness is read before the enqueue. With an empty queue and assemblies
                        // A and B, A sees empty and sets the event; B sees A queued and does not
                        // need to.
                        empty = m_qDrivers.Count == 0;
                        if (!m_qDrivers.Contains(driver))
                            m_qDrivers.Enqueue(driver);
                    }

                    // signal the other thread, if the queue was empty
                    if (empty)
                    {
                        // Signalling waits until a licensing object exists. Otherwise the
                        // assemblies stay queued until the event is set elsewhere.
                        if (m_Licensing != null || _lic2 != null)
                            m_NewDrivers.Set();
                    }
                }
            }
        }

        // -----------------------------
        private string GetHostSerialNumber()
        {
            // Assigned to _getHostSerial in the constructor and always returns an empty string.
            return "";
        }

        /// <summary>
        /// Prefers the V1 serial, then V2, then the Android build serial. The loader thread resets
        /// the event whenever it finds the queue empty, so these WaitOne calls block until the next
        /// signal.
        /// </summary>
        public override string GetHostSerial()
        {
            if (m_Licensing != null)
            {
                // wait until licensing is ready
                m_NewDrivers.WaitOne();

                return m_Licensing.SerialNumber.Serial;
            }
            else if (_lic2 != null)
            {
                // wait until licensing is ready
                m_NewDrivers.WaitOne();

                return _lic2.SerialNumber.Serial;
            }
            else
                return global::Android.OS.Build.Serial;
        }

        /// <summary>
        /// A fixed-id license is returned first, if one applies. Otherwise V1 licensing must exist.
        /// Any exception other than LicenseException from building V1LicenseApi (given this as the
        /// verifier) is rethrown as a LicenseException with the same message.
        /// </summary>
        private IApplicationLicense GetAppLicenseDriverManagerV2(IIsvDetails isvDetails)
        {
            var noLicense = GetNoLicenseLicense(isvDetails);
            if (noLicense != null)
                return noLicense;

            if (m_Licensing == null)
                throw new LicenseException("Initialize licensing lib failed");

            V1LicenseApi lic1 = null;
            try
            {
                lic1 = new V1LicenseApi(this);
            }
            catch (LicenseException)
            {
                // Plain throw keeps the original stack trace of license errors.
                throw;
            }
            catch (Exception licExc)
            {
                throw new LicenseException(licExc.Message);
            }

            // The grant carries the application id and the current V1 serial number.
            return new Android.LicenseGrantPublicServerV1(lic1, isvDetails.ApplicationId, m_Licensing.SerialNumber.Serial);
        }

        // Check if debugger attached
        private bool IsDebuggerAttached(global::Android.Content.Context context)
        {
            // Frames from assemblies whose full name starts with one of these prefixes are
            // skipped, or, for Mono.Android, end the walk.
            const string mscorlib = "mscorlib";
            const string xamarinForms = "Xamarin.Forms.";
            const string monoAndroid = "Mono.Android";

            // Get the managed assembly that initiated the activity (MainActivity.cs)
            Assembly firstExternalAssembly = null;
            var frames = new StackTrace().GetFrames();
            if (frames == null)
                return false;

            // Frames run from innermost outward, and the variable is overwritten on each kept
            // frame. The result is therefore the outermost non-skipped assembly before the first
            // Mono.Android frame, or the last one if none appears.
            foreach (var frameMethod in frames.Select(frame => frame.GetMethod()))
            {
                var method = frameMethod as MethodInfo;
                if (method == null)
                    continue;

                var assembly = method.Module.Assembly;
                if (assembly.FullName.StartsWith(mscorlib))
                    continue;

                if (assembly.FullName.StartsWith(xamarinForms))
                    continue;

                if (assembly.FullName.StartsWith(monoAndroid))
                    break;

                firstExternalAssembly = assembly;
            }

            if (firstExternalAssembly == null)
                return false;

            // Only attributes declared on that assembly are read. Without a DebuggableAttribute
            // the method answers false.
            var assemblyAttrib = firstExternalAssembly.GetCustomAttributes(typeof(System.Diagnostics.DebuggableAttribute), false).Cast<DebuggableAttribute>().SingleOrDefault();
            if (assemblyAttrib == null)
                return false;

            // if this attribute is set, the remote debugger is attached
            if (assemblyAttrib.IsJITOptimizerDisabled == true)
            {
                // debugger is attached
                return true;
            }

            // remote debugger not attached
            return false;
        }

        /// <summary>
        /// Remembers the assembly once by full name and always enqueues it, even if already queued.
        /// It returns an empty array because driver information only arrives later through
        /// NewDriver on the loader thread.
        /// </summary>
        public override IDriverInformation[] RegisterDriverAssembly(Assembly assembly)
        {
            bool EmptyQueue = false;

            // check the driver isn't already added.
            lock (m_Drivers)
            {
                if (!m_Drivers.Any(x => x.FullName == assembly.FullName))
                    m_Drivers.Add(assembly);
            }

            //// protect the queue
            lock (m_qDrivers)
            {
                // As in RegisterCachedDriverAssemblies, only a transition from empty triggers a
                // signal.
                EmptyQueue = m_qDrivers.Count == 0;
                // add the new driver
                m_qDrivers.Enqueue(assembly);
            }

            // signal the other thread, if the queue was empty
            // and licensing initialized already
            if (EmptyQueue)
            {
                if (m_Licensing != null || _lic2 != null)
                    m_NewDrivers.Set();
            }
            return new IDriverInformation[0];
        }

        // raised when the registered drivers are cleared
        public event EventHandler<EventArgs> ClearDrivers;

        /// <summary>
        /// Copying the delegate first means a handler removed on another thread between the check
        /// and the call cannot cause a null invocation.
        /// </summary>
        private void OnClearDrivers()
        {
            var handler = ClearDrivers;
            if (handler == null)
                return;

            handler(this, EventArgs.Empty);
        }

        // adds an event handler
        public event EventHandler<NewDriverEventArgs> NewDriver;

        // private method to call driver added;
        // returns false if not resiger
        private bool DriverReady(IDriver driver)
        {
            // check to see if anyone is subscribed
            var newDriver = NewDriver;
            if (newDriver == null || !newDriver.GetInvocationList().Any())
                return false;

            // invoke the new driver event
            newDriver(this, new NewDriverEventArgs(driver));

            return true;
        }

        // the driver manager's background thread. Some drivers perform
        // long-duration tasks, so they are loaded in the background
        // instead of blocking each time a new driver is added.
        private void DriverLoaderThreadFunc()
        {
            int NextDriverToRegister = 0;

            // wait until licensing has been initialized
            m_NewDrivers.WaitOne();

            // make loop run forever so that it is ready when assemblies need to check licensing.
            while (true)
            {
                // wait for drivers to be added
                if (m_qDrivers.Count == 0)
                {
                    m_NewDrivers.WaitOne();
                }

                lock (m_qDrivers)
                {
                    if (m_qDrivers.Count == 0)
                    {
                        // Clear the flag so we don't spin
                        m_NewDrivers.Reset();
                        // After the reset, the next pass blocks at WaitOne until a registration
                        // sets the event again.
                        continue;
                    }

                    // if there isn't anybody besides us listening for drivers, leave the queue as it is
                    var tempNewDriver = NewDriver;
                    // With only OnNewDriver subscribed, the assembly stays queued and the loop
                    // goes round again without waiting while the event remains set.
                    if (tempNewDriver == null || !tempNewDriver.GetInvocationList().Any()
                        || tempNewDriver.GetInvocationList().Length == 1)
                    {
                        continue;
                    }

                    IDriverInformation[] availableDrivers = null;
                    try
                    {
                        // The assembly leaves the queue before registration. If registration
                        // throws, this loop does not retry it.
                        var d = m_qDrivers.Dequeue();

                        // get the drivers offered by the assembly
                        availableDrivers = base.RegisterDriverAssembly(d);
                        NextDriverToRegister = 0;

                        // foreach driver, register it with the DriverManager
                        while (NextDriverToRegister < availableDrivers.Length)
                        {
                            // process a single driver
                            var info = availableDrivers[NextDriverToRegister];

                            IDriver driver;
                            // check if we have already created instance of driver
                            if (m_cachedDrivers.ContainsKey(info.UniqueId))
                                driver = m_cachedDrivers[info.UniqueId];
                            else
                            {
                                driver = CreateDriver(info);
                                m_cachedDrivers.Add(info.UniqueId, driver);
                            }

                            // Handlers run on this thread while m_qDrivers is locked. Other
                            // threads calling RegisterDriverAssembly or SetBrimetoUser wait until
                            // the handlers return.
                            DriverReady(driver);
                            NextDriverToRegister++;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure aborts the rest of this assembly's drivers. It is reported
                        // unless the details are AndroidIsvDetails with no user set, in which case
                        // it is dropped silently.
                        var appData = _isvDetails as AndroidIsvDetails;
                        if (appData == null || appData.BrimetoUser != null)
                            LicenseException(this, exc);
                    }
                }
            }
        }
        #endregion

        #region +++v2 BrimetoID

        /// <summary>
        /// Only a SOk status leads to parsing. A parse failure becomes a "License file corrupt."
        /// LicenseException that keeps the XmlException as inner exception.
        /// </summary>
        public XmlDocument LoadAndVerifyLicense()
        {
            var status = m_Licensing.DefaultLicense.Status;
            if (status == Brimeto.Licensing.V1.Status.SOk)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver the parser does not fetch external entities or DTDs named
                    // in the license text.
                    doc.XmlResolver = null;
                    doc.LoadXml(m_Licensing.DefaultLicense.License);
                    return doc;
                }
                catch (XmlException exc)
                {
                    throw new LicenseException("License file corrupt.", exc);
                }
            }
            throw CreateLicenseException(status, "License file load failed");
        }

        /// <summary>
        /// Throws unless the V1 serial status is SOk and a serialnumber child of the root element
        /// matches the device serial, ignoring case. For example, "ab12" matches "AB12".
        /// </summary>
        public void CheckSerialNumberMatches(XmlDocument license)
        {
            // Check serial number
            var status = m_Licensing.SerialNumber.Status;
            if (status != Brimeto.Licensing.V1.Status.SOk)
                throw CreateLicenseException(status, "Serial number check Failed");

            var serialNumber = m_Licensing.SerialNumber.Serial;

            // SelectSingleNode with a bare name looks only at direct children of the root element.
            var serialNumberNode = license.DocumentElement.SelectSingleNode("serialnumber") as XmlElement;
            if (serialNumberNode == null)
                throw new LicenseException("No serial number found in license file.");

            if (!serialNumberNode.InnerText.Equals(serialNumber, StringComparison.OrdinalIgnoreCase))
            {
                throw new LicenseException("Invalid serial number.");
            }
        }

        /// <summary>
        /// Appends a status-specific suffix to the header. For example, ELicensefileNotfound with
        /// "License file load failed" gives "License file load failed: License File not found".
        /// Other statuses get the header alone.
        /// </summary>
        static LicenseException CreateLicenseException(Brimeto.Licensing.V1.Status eStatus, string HeaderMsg)
        {
            if (eStatus == Brimeto.Licensing.V1.Status.EInvalidarg)
                return new LicenseException(string.Format("{0}: invalid args", HeaderMsg));
            if (eStatus == Brimeto.Licensing.V1.Status.ELicensefileInvalid)
                return new LicenseException(string.Format("{0}: License File Invalid", HeaderMsg));
            if (eStatus == Brimeto.Licensing.V1.Status.ELicensefileInvalidserialnumber)
                return new LicenseException(string.Format("{0}: Invalid Serial Number", HeaderMsg));
            if (eStatus == Brimeto.Licensing.V1.Status.ELicensefileInvalidsignature)
                return new LicenseException(string.Format("{0}: Invalid Signature", HeaderMsg));
            if (eStatus == Brimeto.Licensing.V1.Status.ELicensefileNotfound)
                return new LicenseException(string.Format("{0}: License File not found", HeaderMsg));
            return new LicenseException(HeaderMsg);
        }

        /// <summary>
        /// Two exact, case-sensitive application ids get a NoLicenseLicense with the same license
        /// id. Any other id returns null so the caller goes on to real licensing.
        /// </summary>
        private IApplicationLicense GetNoLicenseLicense(IIsvDetails isvDetails)
        {
            if (isvDetails.ApplicationId == "YOUR-APPLICATION-ID-1")
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "YOUR-LICENSE-ID");
            }
            else if (isvDetails.ApplicationId == "YOUR-APPLICATION-ID-2")
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "YOUR-LICENSE-ID");
            }
            return null;
        }

        /// <summary>
        /// Requires V2 licensing and casts the details to AndroidIsvDetails, so other detail types
        /// throw InvalidCastException. When certificates are present and _NullLicenseJwe is false,
        /// at least one certificate must be known for the application key.
        /// </summary>
        private IApplicationLicense GetAppLicenseDriverManagerV3(IIsvDetails isvDetails)
        {
            if (_lic2 == null)
                throw new LicenseException("Initialize licensing lib failed");

            var isv = (AndroidIsvDetails)isvDetails;

            // Check for invalid app
            if (isv.AppCertificates != null && !_NullLicenseJwe
                && !isv.AppCertificates.Any(cert => _lic2.IsAppKnown(isv.ApplicationKey, cert)))
            {
                throw new LicenseException("Unauthorized application.");
            }

            if (isv.BrimetoUser != null)
            {
                // These delegates read isv.BrimetoUser each time they run, so they see a user
                // later set on this same details object.
                Func<string> GetTID = () => isv.BrimetoUser.TID;
                Func<string, ILicenseGroup> GetLicenseGroup = ln => _lic2.GetLicenseGroup(isv.BrimetoUser, ln);
                Func<string, string> GetJWE = (lg) => _lic2.GetJWE(isv.BrimetoUser, lg);
                // Without a user, null is returned below, meaning no license group is produced.
                return new LicenseGroupV3(GetTID, GetLicenseGroup, GetJWE, isvDetails.ApplicationId, _lic2.SerialNumber.Serial);
            }

            // no TID to track
            return null;
        }

        #endregion +++V2
    }
}
