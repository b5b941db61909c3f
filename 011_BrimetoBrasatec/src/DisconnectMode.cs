namespace Brimeto.Brasatec
{
    /// <summary>
    /// Ways a sensor can be disconnected beyond the plain disconnect.
    /// </summary>
    public enum DisconnectMode
    {
    }
}
