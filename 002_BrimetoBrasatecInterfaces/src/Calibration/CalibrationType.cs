namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// A kind of calibration a sensor can run; each sensor family names its kinds.
    /// </summary>
    public class CalibrationType
    {
        public CalibrationType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
