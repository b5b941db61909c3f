/*
 * Chooses a licensing back end from LicensingMode and builds the application licence that the base
 * class requests through AppLicenseCreator. The first constructor serves LicenseFile, TIM and None
 * with V1 licences. The other two serve None, V2L, TPL and OBVIBEX with V2 licences and
 * credentials that carry the app's signing-certificate fingerprints. V2 creation can require the
 * app to be known to the licence source and a named package to carry an expected signer, and
 * returns a NoLicenseLicense when BrimetoId is empty. As ILicenseVerifier it loads the XML licence
 * and matches its serialnumber element against GetHostSerial. Messages go to the Android log and,
 * through a static blocking queue drained by one background thread, to a log file.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using Brimeto.Licensing;
using Brimeto.Licensing.Internal;
using Brimeto.Licensing.V1;
using Brimeto.Licensing.V2;
using Android.Content;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Java.Security;
using System.Collections.Generic;
using System.Xml.Serialization;
using Java.Security.Cert;
using Brimeto.Brasatec.DriverManagement.Android;
using Status = Brimeto.Licensing.V1.Status;

namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// The Drivermanager class handles all the resources loaded dynamically. It is not possible to instantiate this class.<br/>
  /// Access to driver manager is only possible via the DriverManager.Instance property.<br/>
  /// Be aware that always the same DriverManager instance is returned by multiple calls to DriverManager.Instance.<br/>
  /// Set IsvDetails property with proper Isv credentials.</summary>
  public sealed class DriverManager : Brimeto.Brasatec.DriverManagement.DriverManagerBase, Brimeto.Licensing.Internal.ILicenseVerifier
  {
    private const string DriverManagerLogTag = "DriverManager";
    private Brimeto.Licensing.V1.ILicensing? _licensingV1;
    private Brimeto.Licensing.V2.ILicensing? _licensingV2;
    /// <summary>
    /// Set only by the V2 constructor through IsDebugBuild; false for V1 instances.
    /// </summary>
    private readonly bool _isDebugBuild;
    /// <summary>
    /// Shared by all instances; LogToFile adds to it and the static thread drains it in FIFO order.
    /// </summary>
    static private BlockingCollection<string> _logQueueBlocking;
    private readonly Context _context;

    static DriverManager()
    {
        _logQueueBlocking = new BlockingCollection<string>(new ConcurrentQueue<string>());

        // Thread polls for queued log messages and writes to a file
        Thread t = new Thread(() => 
        {
            // Take blocks while the queue is empty; the loop ends only once the collection is
            // marked complete and emptied.
            while (_logQueueBlocking != null && !_logQueueBlocking.IsCompleted)
            {
                try { 
                    var messageToWrite = _logQueueBlocking.Take();
                     // A message taken while no log directory exists is discarded, not requeued.
                     if(string.IsNullOrEmpty(DriverLogFilePath) || !Directory.Exists(DriverLogFilePath))
                        continue;

                    try
                    {
                        // The file is opened and closed for each message, so each entry is written
                        // out before the next Take.
                        using (StreamWriter logFile = System.IO.File.AppendText(LogFile))
                        {
                            logFile.Write(messageToWrite);
                        }
                    }
                    catch(Exception eFile)
                    {
                        // On a file error the message is lost, the error goes to the Android log
                        // and the loop continues.
                        global::Android.Util.Log.Error(DriverManagerLogTag, "Accessing Log File", eFile.Message);
                    }
                }
                catch(Exception eQueue)
                {
                    // Blocking queue throws an exception if
                    // the queue is marked as CompleteForAdding
                    // Any other exceptions we actually want to 
                    // log.
                    if(!_logQueueBlocking.IsCompleted)
                    {
                        global::Android.Util.Log.Error(DriverManagerLogTag, "Accessing Log Queue", eQueue.Message);
                    }
                    continue;
                }
            }

        }) { IsBackground = true };
        // A background thread, so it does not keep the process alive.
        t.Start();

    }

    static private void LogToFile(string type, string msg)
    {
        // Only write to log file if application is still active
        if(_logQueueBlocking != null && !_logQueueBlocking.IsAddingCompleted)
        {
            // Timestamp with milliseconds, then the type, a fixed tag and the message, ending with
            // a newline.
            var messageToWrite = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {type}| DriverManager| {msg}{System.Environment.NewLine}";
            _logQueueBlocking.Add(messageToWrite);
        }
    }

    public static void LogInfo(string format, params object[] args)
    {
      // The file copy is formatted here, while the Android log gets the format and args
      // separately.
      LogToFile("Info", string.Format(format, args));
      global::Android.Util.Log.Info(DriverManagerLogTag, format, args);
    }
    
    public static void LogError(string format, params object[] args)
    {
      LogToFile("Error", string.Format(format, args));
      global::Android.Util.Log.Error(DriverManagerLogTag, format, args);
    }

    /// <summary>
    /// Only V2 licences carry a licence group; a V1 licence or null gives null.
    /// </summary>
    public static Licensing.V2.ILicenseGroup? GetLicenseGroup(IApplicationLicense? applicationLicense)
    {
      if (applicationLicense is ApplicationLicenseV2Base v2)
        return v2.GetLicenseGroup(v2.ApplicationId);
      return null;
    }


    /// <summary>
    /// Driver Manager based on license file at application's startup folder.
    /// </summary>
    public DriverManager(LicensingMode licensingMode, IIsvDetails isvDetails, Context context)
      : base(isvDetails)
    {
      if (licensingMode != LicensingMode.LicenseFile && licensingMode != LicensingMode.TIM && licensingMode != LicensingMode.None)
        throw new System.NotSupportedException("The licensingMode is not supported with this Constructor.");
            
      // The TIM connector is obtained at construction; GetHostSerial and LoadAndVerifyLicense use
      // the same factory later.
      if (licensingMode == LicensingMode.TIM)
        TIMLicenseServiceConnectorInstanceFactory.Instance(context);

      this.LicensingMode = licensingMode;
      this._context = context;
      // The base class calls AppLicenseCreator, so instances from this constructor build V1
      // licences.
      AppLicenseCreator = CreateApplicationLicenseV1;
      ConfigFilePathCreator = CreateConfigFilePath;
      // Created for every mode here, including TIM and None; GetHostSerial and
      // CreateApplicationLicenseV1 read it.
      _licensingV1 = LicensingFactory.CreateV1Licensing(context);
      AddDefaultEventHandlers();
    }

    protected override void AddDefaultEventHandlers()
    {
      LicenseException +=  (s,e) => LogLicenseException(s, e);
      NewDriver += (s, e) => OnNewDriver(s, e);

      // Without write permission, the handlers are still attached, but the version and serial
      // header is not logged.
      if (this._context.CheckCallingOrSelfPermission(global::Android.Manifest.Permission.WriteExternalStorage) !=
          global::Android.Content.PM.Permission.Granted)
        return;

      try
      {

        if (string.IsNullOrEmpty(DriverLogFilePath) || !Directory.Exists(DriverLogFilePath))
          return;

        // GetHostSerial can reach a service connector and throw; the catch below logs that instead
        // of failing construction.
        LogInfo("TPSDK Version " + DriverVersion.SdkVersion);
        var info = this.LicensingMode + " " + this.GetHostSerial();
        LogInfo("Device Serial " + info);
      }
      catch (Exception ex)
      {
        LogError(ex.Message);
      }
    }

    /// <summary>
    /// The base credentials are built before this body runs, so the package name and certificate
    /// fingerprints are read here.
    /// </summary>
    public DriverManager(LicensingMode licensingMode, string brimetoId, string applicationId, Context applicationContext)
      : base(new TLSCredentials(brimetoId, applicationId, applicationContext.PackageName, GetCertificateSHAFingerprints(applicationContext)))
    {
      // This constructor only accepts None, V2L, TPL or OBVIBEX; any other mode throws
      // NotSupportedException.
      if (licensingMode != LicensingMode.None && licensingMode != LicensingMode.V2L && licensingMode != LicensingMode.TPL && licensingMode != LicensingMode.OBVIBEX)
        throw new System.NotSupportedException("The licensingMode is not supported with this Constructor.");

      this.LicensingMode = licensingMode;
      AppLicenseCreator = CreateApplicationLicenseV2;
      ConfigFilePathCreator = CreateConfigFilePath;
      this._context = applicationContext;
      // Only the last segment of the application class name is used; for example, "a.b.MainApp"
      // gives "MainApp", matched against type names in IsDebugBuild.
      this._isDebugBuild = IsDebugBuild(this._context.ApplicationInfo.ClassName.Split(".").Last());
      
      if (licensingMode == LicensingMode.OBVIBEX)
        OBVIBEXLicenseServiceConnectorInstanceFactory.Instance(applicationContext);
      
      // Only V2L keeps a licensing object; CreateApplicationLicenseV2 and GetHostSerial rely on it
      // in that mode.
      if (licensingMode == LicensingMode.V2L)
        _licensingV2 = LicensingFactory.CreateV2Licensing(applicationContext);

      AddDefaultEventHandlers();
    }

    /// <summary>
    /// A null BrimetoId makes CreateApplicationLicenseV2 return a no-licence licence.
    /// </summary>
    public DriverManager(LicensingMode licensingMode, string applicationId, Context applicationContext): this(licensingMode, null /* no BrimetoID available */, applicationId, applicationContext)
    {
        // Connectivity cant be assured for the licensing service, so the V2 license check has to be performed at minimum once here.
        LicensingFactory.CreateV2Licensing(applicationContext);
    }
    

    /// <summary>
    /// Returns colon-separated uppercase hex digests for each signing certificate, SHA-1 then
    /// SHA-256, or null when the package is not found. A 20-byte SHA-1 gives 20 pairs joined by 19
    /// colons, 59 characters.
    /// </summary>
    private static string[]? GetCertificateSHAFingerprints(Context context, string? packageName = null)
    { 
        var packageManager = context.PackageManager;
        PackageInfo packageInfo;
        if (string.IsNullOrEmpty(packageName))
            packageName = context.PackageName;

        IEnumerable<byte[]> signatures;
        // Below API 28 the Signatures field is read; from API 28 on, SigningInfo is used.
        if (Build.VERSION.SdkInt < BuildVersionCodes.P)
        {
            // <API Level 28
            try
            {
                packageInfo = packageManager!.GetPackageInfo(packageName,
                    PackageInfoFlags.Signatures);
            }
            catch (PackageManager.NameNotFoundException)
            {
                return null;
            }
            signatures = packageInfo.Signatures.Select(x => x.ToByteArray());
        }
        else
        {
            try
                { packageInfo = packageManager!.GetPackageInfo(packageName, PackageInfoFlags.SigningCertificates); }
            catch (PackageManager.NameNotFoundException)
            {
                return null;
            }
            // With several signers the current signer set is used; otherwise the whole rotation
            // history is, so a digest of any past signing key also matches.
            if (packageInfo.SigningInfo.HasMultipleSigners)
                signatures = packageInfo.SigningInfo.GetApkContentsSigners().Select(x => x.ToByteArray());
            else
                signatures = packageInfo.SigningInfo.GetSigningCertificateHistory()!.Select(x => x.ToByteArray());
        }

        var digests = new List<string>();
        foreach (var n in signatures)
        {
            // Each entry is parsed as a DER X.509 certificate; one that fails to encode is
            // skipped.
            var x509Stream = new MemoryStream(n);
            try
            {
               var certficate = CertificateFactory.GetInstance("X509")!.GenerateCertificate(x509Stream);
               // Each certificate adds two entries, so a caller's Contains check can match either
               // digest form.
               var digest = MessageDigest.GetInstance("SHA1")!.Digest(certficate!.GetEncoded());
               digests.Add(string.Join(":", digest!.Select(x => x.ToString("X2"))));
               digest = MessageDigest.GetInstance("SHA256")!.Digest(certficate!.GetEncoded());
               digests.Add(string.Join(":", digest!.Select(x => x.ToString("X2"))));
            }
            catch (NoSuchAlgorithmException)
            {
                // Not gonna happen :-)
            }
            catch (CertificateEncodingException)
            {
                // skip as well
            }
        }

        // An empty array when no certificate could be processed.
        return digests.ToArray();
    }

    /// <summary>
    /// Only LicenseFile, V2L and OBVIBEX rebuild _applicationLicense; other modes keep the current
    /// one, but cached drivers are re-registered in every mode.
    /// </summary>
    protected override void RefreshLicense()
    {
      switch (this.LicensingMode)
      {
        case LicensingMode.LicenseFile:
          _applicationLicense = CreateApplicationLicenseV1(_isvDetails);
          break;

        case LicensingMode.V2L:
        case LicensingMode.OBVIBEX:
          _applicationLicense = CreateApplicationLicenseV2(_isvDetails);
          break;
      }

      LogInfo("Reloading cached drivers");
      RegisterCachedDriverAssemblies();
    }

    string CreateConfigFilePath() => string.Empty;

    /// <summary>
    /// Order of precedence: the OBVIBEX or TIM service, then the V1 library, then the V2 library,
    /// then Build.Serial.
    /// </summary>
    public override string GetHostSerial()
    {
      if (this.LicensingMode == LicensingMode.OBVIBEX)
        return OBVIBEXLicenseServiceConnectorInstanceFactory.Instance(this._context).GetDeviceIdentifier();
      if (this.LicensingMode == LicensingMode.TIM)
        return TIMLicenseServiceConnectorInstanceFactory.Instance(this._context).GetDeviceIdentifier();
      if (this._licensingV1 is not null)
        return _licensingV1.SerialNumber.Serial;
      if (this._licensingV2 is not null)
        return _licensingV2.SerialNumber.Serial;
      return global::Android.OS.Build.Serial;
    }

        /// <summary>
        /// Returns a NoLicenseLicense for applications that LicenseDirector marks as needing none,
        /// and null otherwise so the caller carries on.
        /// </summary>
        IApplicationLicense? DoBackdoorLicenseV1(IIsvDetails isvDetails)
        {
            // The application did not require a license
            if (LicenseDirector.IsNoLicenseRequired(isvDetails.ApplicationId))
            {
                return new NoLicenseLicense(isvDetails.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            return null;
        }

    private IApplicationLicense? CreateApplicationLicenseV1(IIsvDetails isvDetails)
    {
      var backdoor = DoBackdoorLicenseV1(isvDetails);
      if (backdoor is not null)
        return backdoor;

      // Only LicenseFile mode fails early here; the serial at the end of this method is also read
      // from _licensingV1.
      if (this._licensingV1 == null && this.LicensingMode == LicensingMode.LicenseFile)
        throw new LicenseException("Initialize licensing lib failed");

      // In TIM mode the named package's signer digests must include the listed value, or licence
      // creation fails.
      if (this.LicensingMode == LicensingMode.TIM)
      {
        var s =
          GetCertificateSHAFingerprints(this._context, "com.brimeto.BrimetoInstallationManager");
        if (!s!.Contains("F1:19:18:2B:4A:41:BB:9F:FF:1E:0E:56:A6:98:0B:14:CA:0F:D2:BA"))
          throw new LicenseException("Unauthorized TIM application.");
      }


      LicenseFile licenseFile;
      try
      {
        // Passes this, which implements ILicenseVerifier.
        licenseFile = new LicenseFile(this);
      }
      catch (LicenseException)
      {
        // LicenseExceptions pass through unchanged and any other exception is wrapped, so callers
        // only see LicenseException.
        throw;
      }
      catch (Exception ex)
      {
        throw new LicenseException(ex.Message);
      }

      return new ApplicationLicense(licenseFile, isvDetails.ApplicationId, this._licensingV1.SerialNumber.Serial);
    }

    /// <summary>
    /// Walks the call stack for the first frame whose assembly is not a framework assembly,
    /// stopping at Mono.Android or Xamarin.iOS. The search also stops at the assembly that defines
    /// a type ending in refClassName. That assembly counts as a debug build when its
    /// DebuggableAttribute disables the JIT optimizer; with no candidate the result is false.
    /// </summary>
    bool IsDebugBuild(string refClassName)
    {
      Assembly? sourceAssembly = null;

      // Get assembly where the IsvDetails is defined which contains the Debuggable attribute
      var st = new StackTrace();
      StackFrame[]? stackFrames = st.GetFrames();
      if (stackFrames == null) return false;

      foreach (var method in stackFrames.Select(t => t.GetMethod()))
      {
        var methodInfo = method as MethodInfo;
        if (methodInfo == null) continue;
        var asm = methodInfo.Module.Assembly;
        if (asm.FullName!.StartsWith("System.") || asm.FullName.StartsWith("RuntimeCoreNet.") || asm.FullName.StartsWith("mscorlib") || asm.FullName.StartsWith("Xamarin.Forms.")) continue;
        // Frames past the platform entry are not app code, so the last candidate found before them
        // is kept.
        if (asm.FullName.StartsWith("Mono.Android")) break;
        if (asm.FullName.StartsWith("Xamarin.iOS")) break;
        sourceAssembly = asm;
        if (sourceAssembly.GetTypes().Any(x => x.FullName != null && x.FullName.EndsWith(refClassName))) break;
      }

      if (sourceAssembly == null) return false;
      var debuggableAttribute = sourceAssembly.GetCustomAttributes(typeof(DebuggableAttribute), false).Cast<DebuggableAttribute>().SingleOrDefault();
      return debuggableAttribute is { IsJITOptimizerDisabled: true };
    }

    private IApplicationLicense? CreateApplicationLicenseV2(IIsvDetails isvDetails)
    {
      // Stays null for V2L; only OBVIBEX uses a connector.
      ITMMLicenseServiceConnector? obvibexServiceConnector = null;
      switch (this.LicensingMode)
      {
        case LicensingMode.V2L:
          if (this._licensingV2 == null)
            throw new LicenseException("Initialize licensing lib failed");
          break;
        case LicensingMode.OBVIBEX:
          obvibexServiceConnector = OBVIBEXLicenseServiceConnectorInstanceFactory.Instance(this._context);
          break;

        default:
          throw new LicenseException("Invalid license mode for v2 licensing");
      }

      // The cast throws InvalidCastException unless the credentials are TLSCredentials, which the
      // V2 constructors always create.
      var credentials = (TLSCredentials) isvDetails;
      // The app and signer checks below run only when a package name is known.
      if (!string.IsNullOrEmpty(credentials.PackageName))
      {
          LogInfo("Is Debug Build:{0}", this._isDebugBuild);
          LogInfo("Brimeto ID:{0}", credentials.BrimetoId!);
          // App and signer checks are skipped for debug builds, when there is no BrimetoId, or
          // when the app needs no licence.
          if (!this._isDebugBuild && !string.IsNullOrEmpty(credentials.BrimetoId) && !LicenseDirector.IsNoLicenseRequired(credentials.ApplicationId))
          {
            if (this.LicensingMode == LicensingMode.V2L && !this._licensingV2!.IsAppKnown(credentials.PackageName!))
              throw new LicenseException("Unauthorized application (v2L).");
            if (this.LicensingMode == LicensingMode.OBVIBEX && !obvibexServiceConnector!.IsAppKnown(credentials.ApplicationId, credentials.BrimetoId!, credentials.PackageName))
              throw new LicenseException("Unauthorized application (v2)a.");
            if (this.LicensingMode == LicensingMode.OBVIBEX)
            {
              // Besides knowing the app, OBVIBEX mode requires the named package's signer digests
              // to include the listed value.
              var s2 = GetCertificateSHAFingerprints(this._context, "com.brimeto.brimetomobilemanager");
              if (!s2!.Contains("01:AE:44:63:1F:44:EB:EC:D4:7E:7D:C3:B0:4D:52:C6:CA:06:0C:21"))
                throw new LicenseException("Unauthorized application (v2)b.");
            }
          }
      }

      // Reached after the checks, which were skipped because they need a non-empty BrimetoId.
      if (string.IsNullOrEmpty(credentials.BrimetoId))
      {            
        // We are asking for local license. It is no license required indeed.
        // Return no license required license.
        return new NoLicenseLicense(isvDetails.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
      }

      if (this.LicensingMode == LicensingMode.OBVIBEX)
        return new ApplicationLicenseV2(() => credentials.BrimetoId!, isvDetails.ApplicationId, obvibexServiceConnector!,
          this._context.GetExternalFilesDir(null)!.AbsolutePath);


      // LicencingMode.V2L
      var license = LicensingFactory.CreateV2Licensing(this._context);
      // Each call logs in again, so the licence is fetched fresh with the current BrimetoId.
      Licensing.V2.ILicenseGroup GetLicenseGroup(string appId) => license.GetLicenseGroup(license.Login(credentials.BrimetoId!), appId);
      string GetJWE(string appId) => license.GetJWE(license.Login(credentials.BrimetoId!), appId);
      long GetLastModified(string appId) => license.GetLastModified(license.Login(credentials.BrimetoId!), appId);
      var serialNumber = license.SerialNumber.Serial;
      LogInfo("Serial number:" + serialNumber);
      var v2Root = this._context.GetExternalFilesDir(null)!.AbsolutePath;
      // Below API 29 the licence root can move. For a named-package version above 2.5 it moves to
      // that package's external files directory, otherwise to the external storage root. For
      // example, "3.0" and "2.6" move it to the package directory, while "2.5" gives the storage
      // root. Any lookup or parse error leaves the app's own directory.
      if (Build.VERSION.SdkInt < BuildVersionCodes.Q)
      {
          try
          {
              var version = _context.PackageManager.GetPackageInfo("com.brimeto.brimetomobilemanager", PackageInfoFlags.MetaData).VersionName.Split('.');
              if (int.Parse(version[0]) > 2 || (int.Parse(version[0]) == 2 && int.Parse(version[1]) > 5)) v2Root = v2Root.Replace(_context.ApplicationInfo.PackageName, "com.brimeto.brimetomobilemanager");
              else v2Root = global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
          }
          catch (Exception) { }
      }
      // BrimetoId is passed as a delegate, so it is read when the licence needs it.
      return new TLSApplicationLicense(() => credentials.BrimetoId, GetLicenseGroup, GetJWE, GetLastModified, isvDetails.ApplicationId, GetHostSerial(), v2Root);
    }

    /// <summary>
    /// TIM mode reads the licence text from the service connector; other modes take the V1 default
    /// licence and map a non-OK status to a LicenseException. XML parse errors become
    /// LicenseException as well.
    /// </summary>
    public XmlDocument LoadAndVerifyLicense()
    {
      var doc = new XmlDocument();

      if (this.LicensingMode == LicensingMode.TIM)
      {
        var license = TIMLicenseServiceConnectorInstanceFactory.Instance(this._context).GetLicenseString();
        if (string.IsNullOrEmpty(license))
          throw new LicenseException("TIM returned empty license");
        try
        {
          doc.LoadXml(license);
        }
        catch (XmlException e)
        {
          throw new LicenseException("License file corrupt.", e);
        }
        return doc;
      }
      else
      {
        var status = _licensingV1!.DefaultLicense.Status;
        if (status == Status.SOk)
        {
            try
            {
                doc.LoadXml(_licensingV1!.DefaultLicense.License);
                return doc;
            }
            catch (XmlException e)
            {
                throw new LicenseException("License file corrupt.", e);
            }
        }
        else
            throw DriverManager.MapExceptions(status, "License file load failed");
      }
    }

    public void CheckSerialNumberMatches(XmlDocument license)
    {
      // The status is read in every mode, but only non-TIM modes require it to be OK; TIM still
      // compares serials below.
      var status = _licensingV1!.SerialNumber.Status;

      if (this.LicensingMode != LicensingMode.TIM &&
          status != Status.SOk)
        throw DriverManager.MapExceptions(status, "Serial number check Failed");

      var serialNumber = this.GetHostSerial();

      // License SN <-> Device SN:
      var node = license.DocumentElement!.SelectSingleNode("serialnumber") as XmlElement;
      if (node == null)
        throw new LicenseException("No serial number found in license file.");
      else if (!node.InnerText.Equals(serialNumber, StringComparison.OrdinalIgnoreCase))
        throw new LicenseException("Invalid serial number.");

    }

    /// <summary>
    /// Prefixes the status text with the operation; statuses not listed give just the operation
    /// text.
    /// </summary>
    private static LicenseException MapExceptions(Status status, string operation)
    {
      switch (status)
      {
        case Status.EInvalidarg:
          return new LicenseException(string.Format("{0}: invalid args", (object)operation));
        case Status.ELicensefileInvalid:
          return new LicenseException(string.Format("{0}: License File Invalid", (object)operation));
        case Status.ELicensefileInvalidserialnumber:
          return new LicenseException(string.Format("{0}: Invalid Serial Number", (object)operation));
        case Status.ELicensefileInvalidsignature:
          return new LicenseException(string.Format("{0}: Invalid Signature", (object)operation));
        case Status.ELicensefileNotfound:
          return new LicenseException(string.Format("{0}: License File not found", (object)operation));
        default:
          return new LicenseException(operation);
      }
    }
  }
}
