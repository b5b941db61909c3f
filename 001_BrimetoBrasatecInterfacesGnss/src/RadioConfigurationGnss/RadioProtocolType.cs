namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Radio protocols a receiver radio may use.
    /// </summary>
    public enum RadioProtocolType
    {
        TrimTalk450S,
        TrimMark3,
        TrimMark2,
        TT450S_HighSpeed,
        PacificCrestTransparent,
        PacificCrestTransparentFST,
        PacificCrestSatel,
        TrimComm900
    }
}
