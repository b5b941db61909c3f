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
        /// <summary>
        /// Interface types naming the same interface are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is InterfaceType<TInterface>;
        }

        /// <summary>Hash code of the interface named.</summary>
        public override int GetHashCode()
        {
            return typeof(TInterface).GetHashCode();
        }

        /// <summary>To String.</summary>
        /// <returns>Name of the interface</returns>
        public override string ToString()
        {
            return typeof(TInterface).Name;
        }
    }
}
