// Stand-in for Android.Content.PM (Mono.Android): the package manager of the stand-in host. The only installed package
// is the host's own (unsigned, version 1.0); the services are the [JavaService] stand-ins, each found by its action
// and named by its "package/class" component.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 0x80,
        Signatures = 0x40,
        SigningCertificates = 0x8000000,
    }

    public partial class PackageManager : Java.Lang.Object
    {
        readonly Context context;

        internal PackageManager(Context context)
        {
            this.context = context;
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only the host's own package is known here, while Android answers for every installed
            // package.
            if (packageName != context.PackageName)
                throw new NameNotFoundException(packageName);
            // The flags are ignored and the version is fixed at 1.0 here; Android fills in
            // signatures and metadata as the flags ask.
            return new PackageInfo { PackageName = packageName, VersionName = "1.0" };
        }

        public IList<ResolveInfo> QueryIntentServices(Intent intent, int flags)
        {
            var list = new List<ResolveInfo>();
            Type type = JavaVM.FindService(intent.Action);
            if (type == null)
                return list;
            foreach (var s in type.GetCustomAttributes<JavaServiceAttribute>().Where(a => a.ComponentOrAction.Contains('/')))
            {
                string[] parts = s.ComponentOrAction.Split('/');
                list.Add(new ResolveInfo { ServiceInfo = new ServiceInfo { PackageName = parts[0], Name = parts[1] } });
            }
            return list;
        }

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        public partial class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string message) : base(message)
            {
            }
        }
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public Signature[] Signatures { get; set; } = new Signature[0];
        public SigningInfo SigningInfo { get; set; } = new SigningInfo();
    }

    public partial class Signature : Java.Lang.Object
    {
        readonly byte[] bytes;

        public Signature(byte[] signature)
        {
            bytes = signature;
        }

        public byte[] ToByteArray() => (byte[]) bytes.Clone();
    }

    public partial class SigningInfo : Java.Lang.Object
    {
        /// <summary>
        /// Always empty here, unlike Android, where it holds the package's signing certificates.
        /// </summary>
        readonly Signature[] signers = new Signature[0];

        public bool HasMultipleSigners => signers.Length > 1;

        public Signature[] GetApkContentsSigners() => signers;

        public Signature[] GetSigningCertificateHistory() => signers;
    }

    public partial class ResolveInfo : Java.Lang.Object
    {
        public ServiceInfo ServiceInfo { get; set; }
    }

    public partial class ServiceInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string Name { get; set; }
    }

    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string ClassName { get; set; }
    }
}
