// Stand-in for Android.App.Application (Mono.Android): the process's application context.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : Context
    {
        static Context context;

        public static Context Context
        {
            get
            {
                // Built lazily here; Android's runtime supplies it.
                if (context == null)
                    context = new Application();
                return context;
            }
        }
    }
}
