namespace Brimeto.Brasatec.DriverCommon.Resources
{
    /// <summary>
    /// Radio channel limits of the driver common part.
    /// </summary>
    internal class DriverCommons
    {
        /// <summary>Lowest radio channel of a rover radio.</summary>
        internal static int ChannelMin => 1;

        /// <summary>Highest radio channel of a rover radio.</summary>
        internal static int ChannelMax => 12;

        /// <summary>Lowest radio channel of a base radio.</summary>
        internal static int ChannelMinBase => 1;

        /// <summary>Highest radio channel of a base radio.</summary>
        internal static int ChannelMaxBase => 12;
    }
}
