// Stand-in for Java.IO.File.exists() (Mono.Android): whether the path names a file or folder on the host.
namespace Java.IO
{
    public partial class File
    {
        public bool Exists() => System.IO.File.Exists(_path) || System.IO.Directory.Exists(_path);
    }
}
