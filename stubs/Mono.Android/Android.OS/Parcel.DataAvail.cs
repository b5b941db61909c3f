// Stand-in for Android.OS.Parcel.DataAvail (Mono.Android): the values left to read in the parcel.
using Android.StandIn;

namespace Android.OS
{
    public sealed partial class Parcel
    {
        public int DataAvail() => P.DataAvail;
    }
}

namespace Android.StandIn
{
    public partial class JavaParcel
    {
        public int DataAvail => items.Count - Position;
    }
}
