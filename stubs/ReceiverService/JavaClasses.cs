// Stand-in for the Java side of the receiver service app (package com.brimeto.bluebottle) that the Catalyst driver
// (012) binds to through Context.BindService, and for the classes of its remote API library that 013 binds:
// IBlueBottleService$Stub (asInterface), IBlueBottleCallback$Stub and ApplicationId. The work is done by Receiver.
using Android.Content;
using Android.StandIn;

namespace ReceiverService
{
    /// <summary>The service component the driver's Intent names; every binding gets the one receiver's binder. Destroyed
    /// (no binding left), the service forgets its registered clients.</summary>
    [JavaClass("com/brimeto/bluebottle/service/BlueBottleService")]
    [JavaService("com.brimeto.bluebottle/com.brimeto.bluebottle.service.BlueBottleService")]
    public class BlueBottleService : JavaObject
    {
        public JavaObject OnBind(Intent intent) => Receiver.Instance.Binder;

        public void OnDestroy() => Receiver.Instance.Destroy();
    }

    /// <summary>The AIDL stub class: asInterface hands back the local binder, as AIDL does in one process.</summary>
    [JavaClass("com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub", Extends = "android/os/Binder",
        Implements = new[] { "com/brimeto/bluebottle/remoteapi/IBlueBottleService" })]
    public class ServiceStub : JavaBinder
    {
        [JavaMember("asInterface.(Landroid/os/IBinder;)Lcom/brimeto/bluebottle/remoteapi/IBlueBottleService;")]
        public static JavaObject AsInterface(JavaObject binder)
        {
            return binder != null && binder.InstanceOf("com/brimeto/bluebottle/remoteapi/IBlueBottleService") ? binder : null;
        }

        [JavaMember("asBinder.()Landroid/os/IBinder;")]
        public JavaObject AsBinder() => this;
    }

    /// <summary>The service's binder: the three calls of IBlueBottleService.</summary>
    [JavaClass("com/brimeto/bluebottle/service/BlueBottleService$1", Extends = "com/brimeto/bluebottle/remoteapi/IBlueBottleService$Stub")]
    public class ServiceBinder : ServiceStub
    {
        [JavaMember("BluebottleServiceFunction.([B)[B")]
        public byte[] ServiceFunction(byte[] request) => Receiver.Instance.Answer(request);

        [JavaMember("registerBlueBottleCallback.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;Lcom/brimeto/bluebottle/remoteapi/ApplicationId;)V")]
        public void RegisterCallback(JavaObject callback, JavaObject applicationId) => Receiver.Instance.Register(callback, applicationId);

        [JavaMember("unRegisterBlueBottleCallback.(Lcom/brimeto/bluebottle/remoteapi/IBlueBottleCallback;)V")]
        public void UnregisterCallback(JavaObject callback) => Receiver.Instance.Unregister(callback);
    }

    /// <summary>Base of the client's callback (CatalystCallbackHandler derives from its binding).</summary>
    [JavaClass("com/brimeto/bluebottle/remoteapi/IBlueBottleCallback$Stub", Extends = "android/os/Binder",
        Implements = new[] { "com/brimeto/bluebottle/remoteapi/IBlueBottleCallback" })]
    public class CallbackStub : JavaBinder
    {
        [JavaMember("()V")]
        public CallbackStub()
        {
        }

        [JavaMember("asBinder.()Landroid/os/IBinder;")]
        public JavaObject AsBinder() => this;
    }

    /// <summary>The client's identity: its package name and process id.</summary>
    [JavaClass("com/brimeto/bluebottle/remoteapi/ApplicationId", Implements = new[] { "android/os/Parcelable" })]
    public class ApplicationId : JavaObject
    {
        public ApplicationId()
        {
        }

        [JavaMember("(Ljava/lang/String;I)V")]
        public ApplicationId(string packageName, int processId)
        {
            PackageName = packageName;
            ProcessId = processId;
        }

        [JavaMember("packageName.Ljava/lang/String;")]
        public string PackageName { get; set; }

        [JavaMember("processId.I")]
        public int ProcessId { get; set; }
    }
}
