namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtk feature type.
    /// </summary>
    public enum RtkFeatureType
    {
        XFill,
        UserIdentification,
        PPP_Service
    }
}
