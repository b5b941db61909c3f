using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Describes a sensor driver.
    /// </summary>
    public interface IDriverInformation
    {
        /// <summary>
        /// Gets the identifier of the driver; fixed across builds.
        /// </summary>
        Guid UniqueId { get; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the copyright.
        /// </summary>
        string Copyright { get; }

        /// <summary>
        /// Gets the name the licence lists the driver under.
        /// </summary>
        string LicenseName { get; }
    }
}
