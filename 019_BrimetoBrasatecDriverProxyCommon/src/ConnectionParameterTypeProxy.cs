namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum ConnectionParameterTypeProxy
    {
        CPT_Bluetooth = 0,
        CPT_IPSettings = 1
    }
}
