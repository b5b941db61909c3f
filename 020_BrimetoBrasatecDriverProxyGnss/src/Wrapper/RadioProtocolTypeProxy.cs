namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RadioProtocolTypeProxy
    {
        RP_TrimTalk450S = 0,
        RP_TrimMark3 = 1,
        RP_TrimMark2 = 2,
        RP_TT450S_HW = 3,
        RP_Transparent = 4,
        RP_TransparentFST = 5,
        RP_Satel = 6,
        RP_TrimComm900 = 7
    }
}
