namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// The interface types of the GNSS feature interfaces.
    /// </summary>
    public static class InterfaceTypeGnss
    {
        /// <summary>Electronic bubble.</summary>
        public static readonly InterfaceType<ElectronicBubble.IBrasatecElectronicBubbleBeta> ElectronicBubbleBeta = new InterfaceType<ElectronicBubble.IBrasatecElectronicBubbleBeta>();
        /// <summary>RTK initialization.</summary>
        public static readonly InterfaceType<RtkInitialization.IBrasatecRtkInitialization> RtkInitialization = new InterfaceType<RtkInitialization.IBrasatecRtkInitialization>();
        /// <summary>Satellites.</summary>
        public static readonly InterfaceType<Satellites.IBrasatecSatellites> Satellites = new InterfaceType<Satellites.IBrasatecSatellites>();
        /// <summary>Session information.</summary>
        public static readonly InterfaceType<SessionInfo.IBrasatecSessionInfo> SessionInfo = new InterfaceType<SessionInfo.IBrasatecSessionInfo>();
    }
}
