namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTXDataStreamProxy
    {
        RTXDataStream_RTXAUTO = 0,
        RTXDataStream_RTXIP = 1,
        RTXDataStream_RTXNA = 2,
        RTXDataStream_RTXEU = 3
    }
}
