using Brimeto.Brasatec.DriverCommon.Core;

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
