// Stand-in for Android.App.Activity and Result (Mono.Android): an activity started for a result by the stand-in host
// finds no activity to answer, so no result ever comes back.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public partial class Activity : Android.Content.Context
    {
        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            throw new Java.Lang.RuntimeException("No Activity found to handle Intent { act=" + intent.Action + " }");
        }
    }
}
