// Stand-in for the package, storage and service-start parts of Android.Content.Context and the extras of Intent
// (Mono.Android). The app's files folder is "sdcard/Android/data/<package>/files" under the storage root
// (ANDROID_STORAGE); the package name is the environment variable ANDROID_PACKAGE (default "com.brimeto.standin.host").
// StartService answers with the component of a [JavaService] stand-in matching the Intent, else null.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.StandIn;

namespace Android.Content
{
    public abstract partial class Context
    {
        public virtual string PackageName
        {
            get
            {
                string name = System.Environment.GetEnvironmentVariable("ANDROID_PACKAGE");
                return string.IsNullOrEmpty(name) ? "com.brimeto.standin.host" : name;
            }
        }

        public virtual PackageManager PackageManager => new PackageManager(this);

        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName, ClassName = GetType().FullName };

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            string dir = System.IO.Path.Combine(Android.OS.Environment.StorageRoot, "sdcard", "Android", "data", PackageName, "files");
            if (!string.IsNullOrEmpty(type))
                dir = System.IO.Path.Combine(dir, type);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        /// <summary>The host holds every permission it asks for.</summary>
        public virtual PM.Permission CheckCallingOrSelfPermission(string permission) => PM.Permission.Granted;

        public virtual ComponentName StartService(Intent service)
        {
            Type type = JavaVM.FindService(service.Component?.FlattenToString(), service.Component?.ClassName, service.Action);
            return type == null ? null : service.Component ?? new ComponentName(type.Namespace, type.Name);
        }

        public virtual ComponentName StartForegroundService(Intent service) => StartService(service);
    }

    public partial class Intent
    {
        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public bool HasExtra(string name) => extras.ContainsKey(name);

        public string GetStringExtra(string name) => extras.TryGetValue(name, out string v) ? v : null;
    }
}
