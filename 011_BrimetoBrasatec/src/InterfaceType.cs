namespace Brimeto.Brasatec
{
    /// <summary>
    /// Names a feature interface of a sensor. The known values are the static members of
    /// Brimeto.Brasatec.Interfaces.InterfaceType and its Gnss counterpart.
    /// </summary>
    public abstract class InterfaceType
    {
    }

    /// <summary>
    /// Names the feature interface <typeparamref name="TInterface"/>.
    /// </summary>
    /// <typeparam name="TInterface">The interface named.</typeparam>
    public class InterfaceType<TInterface> : InterfaceType
        where TInterface : IBrasatecInterface
    {
    }
}
