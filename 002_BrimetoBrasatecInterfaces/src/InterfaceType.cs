namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// The interface types of the common feature interfaces.
    /// </summary>
    public static class InterfaceType
    {
        /// <summary>Bridge.</summary>
        public static readonly InterfaceType<Bridge.IBrasatecBridge> Bridge = new InterfaceType<Bridge.IBrasatecBridge>();
        /// <summary>Communication quality.</summary>
        public static readonly InterfaceType<CommunicationQuality.IBrasatecCommunicationQualityBeta> CommunicationQuality = new InterfaceType<CommunicationQuality.IBrasatecCommunicationQualityBeta>();
        /// <summary>Debug procedures.</summary>
        public static readonly InterfaceType<Debug.IBrasatecDebugProcedures> DebugProcedure = new InterfaceType<Debug.IBrasatecDebugProcedures>();
    }
}
