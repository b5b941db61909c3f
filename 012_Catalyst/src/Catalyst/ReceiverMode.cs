namespace Catalyst
{
    /// <summary>
    /// Five receiver modes. Standby has value zero and is the default.
    /// </summary>
    internal enum ReceiverMode
    {
        Standby,

        Acquiring,

        Tracking,

        Paused,

        Failed
    }
}
