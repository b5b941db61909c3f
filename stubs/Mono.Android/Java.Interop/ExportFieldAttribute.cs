// Stand-in for Java.Interop.ExportFieldAttribute (Mono.Android): marks a static method whose result is a Java static
// field (e.g. a Parcelable's CREATOR); the stand-in host reads such fields by calling the method.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
