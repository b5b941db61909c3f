namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Which epoch a reference frame is taken at.
    /// </summary>
    public enum ReferenceFrameEpoch
    {
        Unknown,
        Now,
        Available,
        Value,
        SeparateEpoch
    }
}
