/*
 * Defines an assembly-only attribute in System.Reflection that stores a file version string and
 * throws ArgumentNullException on null.
 */
using System;

namespace System.Reflection
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
  class AssemblyFileVersionAttribute : Attribute
  {
    public AssemblyFileVersionAttribute(string version)
    {
      if (version == null)
      {
        throw new ArgumentNullException("version");
      }
      Version = version;
    }

    public string Version { get; private set; }
  }
}
