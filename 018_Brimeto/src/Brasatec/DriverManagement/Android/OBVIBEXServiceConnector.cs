/*
 * Binds to a remote Android service and forwards licence, account, device and geoid-file requests
 * to it through the ITMMLicenseServiceConnector methods. The constructor starts a bind.
 * OnServiceConnected stores the proxy in Service and signals serviceConnectEvent.
 * EnsureServiceConnected runs before each forwarded call and waits on that event for up to TIMEOUT
 * milliseconds. A disconnect clears Service, resets the event and retries the bind up to three
 * times in the background. Login starts an activity and blocks until HandleActivityResult, reached
 * through the delegate it hands back, completes loginCompletionSource.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;
using Brimeto.Licensing.V2;
using Brimeto.Obvibex;
using Activity = Android.App.Activity;
using Brimeto.Brasatec.DriverManagement.Android;

namespace Brimeto.Brasatec.DriverManagement.Android
{
  internal class OBVIBEXServiceConnector : Java.Lang.Object, global::Android.Content.IServiceConnection, ITMMLicenseServiceConnector
  {
    /// <summary>
    /// HandleActivityResult matches this request code, so results from the host's other activities
    /// are ignored.
    /// </summary>
    private const int OBVIBEX_LOGIN_REQUEST_CODE = 42133;
    private readonly Context context;
    /// <summary>
    /// Non-null only while a Login call is waiting, so it also serves as the guard against parallel
    /// logins.
    /// </summary>
    private TaskCompletionSource<Intent> loginCompletionSource;
    /// <summary>
    /// Milliseconds; passed to WaitOne in WaitForService.
    /// </summary>
    const int TIMEOUT = 10000;
    /// <summary>
    /// Set when Context.BindService returns true and cleared only in OnServiceDisconnected; while
    /// it is set, BindService issues no new bind.
    /// </summary>
    bool isBinding;

    public OBVIBEXServiceConnector(Context context)
    {
      this.context = context;
      this.isBinding = false;
      // The connection arrives later in OnServiceConnected, so Service is usually still null when
      // the constructor returns.
      BindService(context);
    }

    /// <summary>
    /// Manual-reset, so it stays signalled after a connection and every later wait returns at once
    /// until OnServiceDisconnected resets it.
    /// </summary>
    ManualResetEvent serviceConnectEvent = new ManualResetEvent(false);

    public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
    {
      if (requestCode != OBVIBEX_LOGIN_REQUEST_CODE)
        return;

      // The null-conditional drops a result that arrives when no Login call is waiting.
      loginCompletionSource?.SetResult(data);
    }
    

    public string GetDeviceIdentifier()
    {
      this.EnsureServiceConnected();
      return this.Service.GetDeviceIdentifier();
    }

    public string Login(string appId, Activity activity, ref Action<int, Result, Intent> action)
    {
      if (this.loginCompletionSource != null)
        throw new InvalidOperationException("Can not log in in parallel");
      // The caller must route the host activity's OnActivityResult through this delegate, or the
      // wait below never completes.
      action = (requestCode, resultCode, data) => this.HandleActivityResult(requestCode, resultCode, data);

      try
      {
        this.loginCompletionSource = new TaskCompletionSource<Intent>();
        var intent = new Intent("com.brimeto.obvibex.LOGIN");
        intent.PutExtra("applicationID", appId);
        activity.StartActivityForResult(intent, OBVIBEX_LOGIN_REQUEST_CODE);
        // Blocks the calling thread on Task.Result until HandleActivityResult supplies the Intent,
        // so the result has to arrive on another thread.
        var result = this.loginCompletionSource.Task.Result;
        // A result without data, or without an accountTID extra, yields null.
        if (result == null)
          return null;

        if (!result.HasExtra("accountTID"))
          return null;

        return result.GetStringExtra("accountTID");
      }
      finally
      {
        // Cleared in finally so a later Login can run even after an exception, and the caller's
        // delegate stops forwarding results.
        this.loginCompletionSource = null;
        action = null;
      }
    }

    public void Logout(string appId, string tid)
    {
      // not required
    }

    /// <summary>
    /// Ping detects a dead binder; a DeadObjectException goes through the same path as a system
    /// disconnect, which clears Service and schedules rebinds before the wait below.
    /// </summary>
    private void EnsureServiceConnected()
    {
        try
        {
            this.Service?.Ping();
        }
        catch (DeadObjectException)
        {
            this.OnServiceDisconnected(null);
        }

        if (!this.WaitForService(TIMEOUT))
            throw new LicenseException("Service not exist or connection timed out");

        // Checked again because a disconnect can clear Service after the wait has returned.
        if (this.Service == null)
          throw new LicenseException("Service not connected");
    }
    
    public string GetUserName(string appId, string tid)
    {
      this.EnsureServiceConnected();
      return this.Service.GetUserName(appId, tid);
    }

    public Licensing.V2.ILicenseGroup GetLicenseGroup(string appId, string tid)
    {
      this.EnsureServiceConnected();
      var file = this.Service.GetLicenseGroup(appId, tid);
      if (file != null)
      {
         // The callback captures appId and tid and reconnects before each use, so later calls on
         // the returned group still reach the service after a rebind.
         file.IsAppKnownFunc = callingPackage =>
        {
          this.EnsureServiceConnected();
          return this.Service.IsAppKnown(appId, tid, callingPackage, string.Empty);
        };

         // Only LicenseInfoParcelable entries get the feature lookup; any other licence type is
         // left unchanged.
         foreach (var licenseInfo in file.GetLicenses().OfType<LicenseInfoParcelable>())
         {
             licenseInfo.GetLicenseFeatureInfoFunc = name =>
              {
                  this.EnsureServiceConnected();
                  return this.Service.GetLicenseFeature(appId, tid, licenseInfo.Source, name);
              };
         }
      }

      return file;
    }

    public string GetLicenseString(string appId, string tid)
    {
      this.EnsureServiceConnected();
      return this.Service.GetEncryptedLicense(appId, tid);
    }

    public bool IsAppKnown(string appId, string tid, string packageName)
    {
      this.EnsureServiceConnected();
      return this.Service.IsAppKnown(appId, tid, packageName, string.Empty);
    }

    public bool DownloadLicense(string appId, string tid)
    {
      this.EnsureServiceConnected();
      return this.Service.DownloadLicense(appId, tid);
    }

    public DateTime GetLastModified(string appId, string tid)
    {
      this.EnsureServiceConnected();
      // DateTime.Parse uses the current culture and throws FormatException on text it cannot read.
      return DateTime.Parse(this.Service.GetLastModified(appId, tid));
    }

    public string GetCorrectionSettings(string appId, string tid)
    {
      this.EnsureServiceConnected();
      return this.Service.GetCorrectionSettings(appId, tid);
    }

    public int OpenGeoidFile(string appId, string tid, string filename)
    {
      this.EnsureServiceConnected();
      return this.Service.OpenGeoidFile(appId, tid, filename);
    }

    /// <summary>
    /// file_id comes from OpenGeoidFile; the call reads length bytes starting at offset.
    /// </summary>
    public byte[] GetGeoidFileData(int file_id, int length, long offset)
    {
      this.EnsureServiceConnected();
      return this.Service.GetGeoidFileData(file_id, length, offset);
    }

    public void CloseGeoidFile(int file_id)
    {
      this.EnsureServiceConnected();
      this.Service.CloseGeoidFile(file_id);
    }

    public long GetGeoidFileSize(int file_id)
    {
      this.EnsureServiceConnected();
      return this.Service.GetGeoidFileSize(file_id);
    }

    public byte[] GetGeoidFileChecksum(int file_id)
    {
      this.EnsureServiceConnected();
      return this.Service.GetGeoidFileChecksum(file_id);
    }

    /// <summary>
    /// Written only by the connection callbacks; null while disconnected.
    /// </summary>
    public ITMMService Service { private set; get; }
    public void OnServiceConnected(ComponentName name, IBinder service)
    {
      global::Android.Util.Log.Info("OBVIBEXServiceConnector", "OnServiceConnected");
      this.Service = ITMMServiceStub.AsInterface(service);
      // Set after Service is assigned, so a waiter released by the event finds a proxy.
      this.serviceConnectEvent.Set();
    }


    public void OnServiceDisconnected(ComponentName name)
    {
      global::Android.Util.Log.Info("OBVIBEXServiceConnector", "OnServiceDisconnected");
      // Reset before Service is cleared, so callers of WaitForService block again instead of
      // returning at once.
      this.serviceConnectEvent.Reset();
      this.Service = null;
      // Clearing isBinding lets BindService issue a new bind.
      this.isBinding = false;

      Task.Run(() =>
      {
        // Up to three attempts, 3 s apart, with no delay after the last; if all three fail,
        // nothing else happens until the next call reaches WaitForService.
        for (var i = 0; i < 3; i++)
        {
          if (this.BindService(this.context))
            break;
          if (i < 2)
          {
            Task.Delay(3000).Wait();
          }
        }
      });
    }

    bool WaitForService(int timeout)
    {
      if (this.Service != null)
        return true;

      // The && short-circuits, so the wait is skipped when the bind cannot be issued.
      return BindService(this.context) && this.serviceConnectEvent.WaitOne(timeout);
    }

    internal bool BindService(Context context)
    {
      // The lock keeps the check and set of isBinding together, so concurrent callers bind only
      // once.
      lock (this)
      {
        if (!this.isBinding)
        {
          var intent = new Intent();
          intent.SetClassName("com.brimeto.brimetomobilemanager", "com.brimeto.tmmservice");
          try
          {
            // If BindService throws, isBinding keeps its previous value and the method returns it.
            this.isBinding = context.BindService(intent, this, Bind.AutoCreate);
          }
          catch (System.Exception)
          {
          }
        }
      }
      // Also returns true while an earlier bind is still pending and no connection has arrived.
      return this.isBinding;
    }
  }
}
