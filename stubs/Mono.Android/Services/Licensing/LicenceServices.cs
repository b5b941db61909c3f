// Stand-ins for the two licence services bound through the Android host (Java side, see StandIn/JavaVM.cs): the
// installation manager's TIM service (action "service.TIM", AIDL interface com.brimeto.timservice.ITimService) and the
// mobile manager's OBVIBEX/TMM service ("com.brimeto.brimetomobilemanager/com.brimeto.tmmservice", AIDL interface
// brimeto.obvibex.ITMMService). Both are licence servers and ALWAYS refuse: every licence request is answered with a
// SecurityException naming the request and the application it was made for; only the TMM ping is answered.
using Android.Content;
using Android.StandIn;

namespace Android.StandIn.Services.Licensing
{
    /// <summary>A binder that checks the interface token of each call and refuses the request.</summary>
    [JavaClass("com/brimeto/standin/RefusingLicenceBinder")]
    public partial class RefusingLicenceBinder : JavaBinder
    {
        const int InterfaceTransaction = 1598968902;
        readonly string service;
        readonly string[] requests;
        readonly int[] answered;

        public RefusingLicenceBinder(string descriptor, string service, string[] requests, params int[] answered)
        {
            Descriptor = descriptor;
            this.service = service;
            this.requests = requests;
            this.answered = answered;
        }

        public override bool OnTransact(int code, JavaParcel data, JavaParcel reply, int flags)
        {
            if (code == InterfaceTransaction)
            {
                reply.Write(Descriptor);
                return true;
            }
            if (code < 1 || code > requests.Length)
                return false;
            data.EnforceInterface(Descriptor);
            if (System.Array.IndexOf(answered, code) >= 0)
            {
                reply.Write(0);
                return true;
            }
            // The calls that name an application send it first.
            string app = data.DataAvail > 0 && requests[code - 1].EndsWith("*") ? data.ReadString() : null;
            string request = requests[code - 1].TrimEnd('*');
            reply.WriteException(-1, service + " refuses " + request + (app != null ? " for application " + app : "") + ": this device holds no licence");
            return true;
        }
    }

    [JavaClass("com/brimeto/tim/TimService")]
    [JavaService("service.TIM")]
    [JavaService("com.brimeto.BrimetoInstallationManager/com.brimeto.tim.TimService")]
    public partial class TimServiceStandIn : JavaObject
    {
        public JavaObject OnBind(Intent intent) =>
            new RefusingLicenceBinder("com.brimeto.timservice.ITimService", "TIM", new[] { "the serial number", "the licence file" });
    }

    [JavaClass("com/brimeto/tmmservice/TmmService")]
    [JavaService("com.brimeto.brimetomobilemanager/com.brimeto.tmmservice")]
    public partial class TmmServiceStandIn : JavaObject
    {
        public JavaObject OnBind(Intent intent) =>
            new RefusingLicenceBinder("brimeto.obvibex.ITMMService", "OBVIBEX", new[]
            {
                "the device identifier", "the licence group*", "the encrypted licence*", "the licence date*",
                "a licence feature*", "the user name*", "a licence download*", "the application check*",
                "the correction settings*", "a geoid file*", "geoid file data", "closing a geoid file",
                "a geoid file size", "a geoid file checksum", "ping",
            }, 15);
    }
}
