// Stand-in for Java.IO.File.FreeSpace (Mono.Android): the free bytes of the drive holding the path on the host.
namespace Java.IO
{
    public partial class File
    {
        public long FreeSpace => new System.IO.DriveInfo(System.IO.Path.GetFullPath(_path)).AvailableFreeSpace;
    }
}
