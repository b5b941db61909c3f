namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// How the user receives corrections, as the correction user settings name it.
    /// </summary>
    public enum CorrectionUserType
    {
        Unknown,
        NoneOrInvalid,
        Disabled,
        BaseRover,
        DirectIP,
        NTRIP,
        Network,
        NetworkNtrip,
        RtxDirectIp,
        RtxInternet
    }
}
