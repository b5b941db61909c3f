
/*
 * Extends IObservation with a read-only HDSolutionType that carries the solution kind.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    public interface IHDSolutionTypeObservation : IObservation
    {
        HDSolutionType HDSolutionType { get; }
    }
}
