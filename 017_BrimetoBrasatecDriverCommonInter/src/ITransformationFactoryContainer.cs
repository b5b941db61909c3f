using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// A driver that holds a transformation factory for its sensors.
    /// </summary>
    public interface ITransformationFactoryContainer
    {
        /// <summary>
        /// Gets the transformation factory.
        /// </summary>
        ITransformationFactory TransformationFactory { get; }
    }
}
