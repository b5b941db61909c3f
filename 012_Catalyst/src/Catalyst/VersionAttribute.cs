/*
 * Assembly attribute that carries one version string. AllowMultiple is false, so an assembly can
 * declare it at most once.
 */
using System;

namespace Catalyst
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class VersionAttribute : Attribute
    {
        private string version;

        public VersionAttribute(string version)
        {
            // The private setter is only reached from here, so Version is never null after
            // construction.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version
        {
            get
            {
                return this.version;
            }

            private set
            {
                this.version = value;
            }
        }
    }
}
