namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Where the antenna sits.
    /// </summary>
    public enum AntennaType
    {
        Internal,
        External
    }
}
