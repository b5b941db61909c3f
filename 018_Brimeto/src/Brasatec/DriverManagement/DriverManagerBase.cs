using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Brasatec.DriverManagement.Android;

namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// Loads the drivers of the registered assemblies: each class marked [SensorDriver] is created with the application
  /// licence that AppLicenseCreator gives, if that licence allows the driver, and announced through NewDriver.
  /// Licence failures are raised through LicenseException.
  /// </summary>
  public abstract class DriverManagerBase
  {
    protected readonly IIsvDetails _isvDetails;
    protected IApplicationLicense _applicationLicense;
    private readonly List<Assembly> _assemblies = new List<Assembly>();
    private IApplicationLicense _watchedLicense;

    protected DriverManagerBase(IIsvDetails isvDetails)
    {
      _isvDetails = isvDetails;
    }

    public LicensingMode LicensingMode { get; protected set; }

    /// <summary>
    /// Gives the application licence for the ISV details; throws LicenseException when there is none.
    /// </summary>
    protected Func<IIsvDetails, IApplicationLicense> AppLicenseCreator { get; set; }

    protected Func<string> ConfigFilePathCreator { get; set; }

    public event EventHandler<NewDriverEventArgs> NewDriver;

    public event EventHandler<Exception> LicenseException;

    /// <summary>
    /// Folder of the driver log file; nothing is logged to a file while it is not set or does not exist.
    /// </summary>
    public static string DriverLogFilePath { get; set; }

    public static string LogFile
    {
      get { return Path.Combine(DriverLogFilePath ?? string.Empty, "BRASATEC_DRIVER_MANAGER.log"); }
    }

    public abstract string GetHostSerial();

    protected abstract void RefreshLicense();

    protected abstract void AddDefaultEventHandlers();

    /// <summary>
    /// Creates the drivers of the assembly and returns their information; the application licence is made on first
    /// use and the drivers are loaded again when its licence file changes.
    /// </summary>
    public virtual IDriverInformation[] RegisterDriverAssembly(Assembly assembly)
    {
      if (!_assemblies.Contains(assembly))
        _assemblies.Add(assembly);

      var loaded = new List<IDriverInformation>();
      try
      {
        if (_applicationLicense == null)
          _applicationLicense = AppLicenseCreator(_isvDetails) ?? throw new LicenseException("No application license.");
        if (_applicationLicense != _watchedLicense && _applicationLicense is IApplicationLicenseV2 licenseV2)
        {
          _watchedLicense = licenseV2;
          licenseV2.LicenseFileChangedNotification += (s, e) => RefreshLicense();
        }

        foreach (var type in assembly.GetTypes().Where(t => t.GetCustomAttribute<SensorDriverAttribute>() != null))
        {
          var information = (IDriverInformation)Activator.CreateInstance(type.GetCustomAttribute<SensorDriverAttribute>().DriverInformationType, true);
          if (!_applicationLicense.IsSensorDriverAllowed(information.LicenseName))
          {
            OnLicenseException(new LicenseException("The license does not allow the driver " + information.DisplayName + "."));
            continue;
          }
          var driver = (IDriver)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { _applicationLicense }, null);
          loaded.Add(driver.Information);
          NewDriver?.Invoke(this, new NewDriverEventArgs(driver));
        }
      }
      catch (TargetInvocationException ex) when (ex.InnerException != null)
      {
        OnLicenseException(ex.InnerException);
      }
      catch (Exception ex)
      {
        OnLicenseException(ex);
      }
      return loaded.ToArray();
    }

    /// <summary>
    /// Registers every assembly registered so far again, e.g. after the licence was refreshed.
    /// </summary>
    protected void RegisterCachedDriverAssemblies()
    {
      foreach (var assembly in _assemblies.ToArray())
        RegisterDriverAssembly(assembly);
    }

    private void OnLicenseException(Exception ex)
    {
      LicenseException?.Invoke(this, ex);
    }

    protected void LogLicenseException(object sender, Exception ex)
    {
      WriteLog("Error", "LicenseException: " + ex.Message);
      global::Android.Util.Log.Error("DriverManager", "LicenseException: " + ex.Message);
    }

    protected void OnNewDriver(object sender, NewDriverEventArgs e)
    {
      WriteLog("Info", "Loaded " + e.Driver.Information.DisplayName);
      global::Android.Util.Log.Info("DriverManager", "Loaded " + e.Driver.Information.DisplayName);
    }

    private static void WriteLog(string type, string msg)
    {
      if (string.IsNullOrEmpty(DriverLogFilePath) || !Directory.Exists(DriverLogFilePath))
        return;
      try
      {
        File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {type}| DriverManager| {msg}{Environment.NewLine}");
      }
      catch (IOException)
      {
      }
    }
  }
}
