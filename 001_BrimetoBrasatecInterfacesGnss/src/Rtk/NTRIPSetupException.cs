namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Thrown when the connection to an NTRIP caster cannot be set up; says which part failed.
    /// </summary>
    public class NTRIPSetupException : BrasatecException
    {
        /// <summary>
        /// Creates the exception.
        /// </summary>
        public NTRIPSetupException(bool invalidSocket, bool invalidAuthorization, bool invalidMountpoint, bool outsideVrsNetwork)
            : base("NTRIP setup failed", -1)
        {
            InvalidSocket = invalidSocket;
            InvalidAuthorization = invalidAuthorization;
            InvalidMountpoint = invalidMountpoint;
            OutsideVrsNetwork = outsideVrsNetwork;
        }

        /// <summary>Gets whether the caster could not be reached.</summary>
        public bool InvalidSocket { get; private set; }

        /// <summary>Gets whether the caster refused the login.</summary>
        public bool InvalidAuthorization { get; private set; }

        /// <summary>Gets whether the mount point is unknown.</summary>
        public bool InvalidMountpoint { get; private set; }

        /// <summary>Gets whether the position is outside the VRS network.</summary>
        public bool OutsideVrsNetwork { get; private set; }
    }
}
