// ReSharper disable once CheckNamespace
namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// The members are declared in this order, so Info has the highest value, not Debug.
    /// </summary>
    enum LogLevel
    {
        Error,
        Warn,
        Debug,
        Info
    }
}
