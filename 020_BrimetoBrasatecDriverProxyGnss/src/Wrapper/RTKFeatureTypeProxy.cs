namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTKFeatureTypeProxy
    {
        RTKFeatureType_XFill = 0,
        RTKFeatureType_PPP_Service = 1,
        RTKFeatureType_UserIdentification = 2
    }
}
