// Stand-in for Java.IO.File (Mono.Android): a path on the host's file system (storage folders of the stand-in host).
namespace Java.IO
{
    public partial class File
    {
        private readonly string _path;

        public File(string pathname)
        {
            _path = pathname;
        }

        public string AbsolutePath => System.IO.Path.GetFullPath(_path);
    }
}
