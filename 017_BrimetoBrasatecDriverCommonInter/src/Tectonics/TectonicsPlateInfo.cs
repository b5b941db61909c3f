/*
 * Per-plate result row that TectonicsPlateList fills, sorts and exposes through Info.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Tectonics
{
    public struct TectonicsPlateInfo
    {
        public int Plate;

        public bool Inside;

        public double Distance;

        public byte Rank;

        public bool Accurate;
    }
}
