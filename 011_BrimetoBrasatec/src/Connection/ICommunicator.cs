namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// A byte link to a sensor.
    /// </summary>
    public interface ICommunicator
    {
    }
}
