// Stand-in for Android.Content.Context.StopService (Mono.Android): a stand-in service answering the Intent is told to
// stop; bindings made with AutoCreate keep it, as on Android.
using Android.StandIn;

namespace Android.Content
{
    public abstract partial class Context
    {
        public virtual bool StopService(Intent service)
        {
            return JavaVM.FindService(service.Component?.FlattenToString(), service.Component?.ClassName, service.Action) != null;
        }
    }
}
