/*
 * Holds a static table of plate entries and the helpers that read it. GetNeighbours creates a
 * TectonicsPlateList sized to the table and runs its Calculate, which reads the same table by
 * position, finds parent entries through GetPlateIndex and sorts with ComparePlates. A table
 * position is the value stored in TectonicsPlateInfo.Plate, and PlateFromIndex turns such a
 * position back into a TectonicPlate. The table is static readonly and shared by every caller and
 * every list.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Core;
using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Tectonics
{
    /// <summary>
    /// Has only static members, and all of them read the shared PlateBoundaries list.
    /// </summary>
    public class Tectonics
    {
        #region Series of internal functions used by Tectonics and the structures within it, to
        // perform a variety of calculations.
        // Ordering
        internal static int GetPlateIndex(TectonicPlate plateId)
        {
            // Scans the table in order and returns the position of the first entry whose j equals
            // plateId. A plate listed more than once, such as the two entries cast from 24, always
            // resolves to the earlier entry.
            var i = 0;
            while (true)
            {
                if (i >= PlateBoundaries.Count) break;
                if (PlateBoundaries[i].j == plateId)
                    return i;
                i++;
            }

            // A plate with no entry also yields 0, the same value as a match at the first entry.
            // Calculate treats 0 as the end of a parent chain.
            return 0;
        }
        
        // Sorting
        internal static int ComparePlates(TectonicsPlateInfo a, TectonicsPlateInfo b)
        {
            // When both entries are inside, the higher Rank sorts first. Byte values promote to
            // int, so a.Rank 3 and b.Rank 1 give -2 and a comes first.
            if (a.Inside && b.Inside)
                return b.Rank - a.Rank;

            // Any inside entry comes before every outside entry, whatever the distances.
            if (a.Inside) return -1;
            if (b.Inside) return 1;

            // Outside entries sort by ascending Distance. Explicit comparisons are used because
            // the values are doubles, and entries set to double.MaxValue end up last.
            if (a.Distance == b.Distance)
                return 0;
            if (a.Distance > b.Distance)
                return 1;
            else
                return -1;
        }
        #endregion

        public static int GetPlateCount()
        {
            // This counts entries, not distinct plates, since some plates take up several entries.
            return PlateBoundaries.Count;
        }

        public static TectonicsPlateList GetNeighbours(CoordWGS84 whereFor)
        {
            // Count only records the table size, because the list's own array is already sized
            // from the same table.
            TectonicsPlateList list = new TectonicsPlateList() { Count = PlateBoundaries.Count };
            // Calculate fills, deduplicates and sorts the entries, so Info holds meaningful values
            // only after this call.
            list.Calculate(whereFor);
            return list;
        }

        public static TectonicPlate PlateFromIndex(int index)
        {
            // index is a table position, as stored in TectonicsPlateInfo.Plate, not a plate value.
            // A position outside the list throws ArgumentOutOfRangeException.
            return PlateBoundaries[index].j;
        }

        #region List of all defined plate boudaries - a simple data structure with fields defining the plate boundary
        // limits, parentage, and rank.
        // Bounding polygon for each plate.
        internal static readonly System.Collections.Generic.List<global::a.d> PlateBoundaries = new List<global::a.d>()
        {
            // Order matters here: positions are the indices that callers pass around,
            // GetPlateIndex resolves duplicate plates to their first entry, and Calculate walks
            // parent chains by position. Adding or removing entries also changes the size of every
            // TectonicsPlateList array.
            new global::a.d((TectonicPlate)3, 3, (TectonicPlate)18, global::a.e.ai),
            new global::a.d((TectonicPlate)44, 3, (TectonicPlate)5, global::a.e.bd),
            new global::a.d((TectonicPlate)46, 3, (TectonicPlate)5, global::a.e.an),
            new global::a.d((TectonicPlate)5, 1, (TectonicPlate)0, global::a.e.b),
            new global::a.d((TectonicPlate)6, 2, (TectonicPlate)0, global::a.e.n),
            new global::a.d((TectonicPlate)55, 3, (TectonicPlate)7, global::a.e.u),
            new global::a.d((TectonicPlate)54, 3, (TectonicPlate)7, global::a.e.s),
            new global::a.d((TectonicPlate)33, 3, (TectonicPlate)7, global::a.e.t),
            new global::a.d((TectonicPlate)28, 3, (TectonicPlate)7, global::a.e.v),
            new global::a.d((TectonicPlate)24, 3, (TectonicPlate)7, global::a.e.q),
            new global::a.d((TectonicPlate)24, 3, (TectonicPlate)7, global::a.e.r),
            new global::a.d((TectonicPlate)19, 3, (TectonicPlate)7, global::a.e.al),
            new global::a.d((TectonicPlate)7, 2, (TectonicPlate)0, global::a.e.cj),
            new global::a.d((TectonicPlate)7, 2, (TectonicPlate)0, global::a.e.f),
            new global::a.d((TectonicPlate)41, 3, (TectonicPlate)13, global::a.e.be),
            new global::a.d((TectonicPlate)13, 2, (TectonicPlate)0, global::a.e.aa),
            new global::a.d((TectonicPlate)15, 2, (TectonicPlate)0, global::a.e.ab),
            new global::a.d((TectonicPlate)53, 3, (TectonicPlate)18, global::a.e.p),
            new global::a.d((TectonicPlate)51, 3, (TectonicPlate)18, global::a.e.o),
            new global::a.d((TectonicPlate)39, 3, (TectonicPlate)18, global::a.e.ag),
            new global::a.d((TectonicPlate)30, 3, (TectonicPlate)18, global::a.e.au),
            new global::a.d((TectonicPlate)11, 3, (TectonicPlate)18, global::a.e.ar),
            new global::a.d((TectonicPlate)9, 3, (TectonicPlate)18, global::a.e.av),
            new global::a.d((TectonicPlate)4, 3, (TectonicPlate)18, global::a.e.ap),
            new global::a.d((TectonicPlate)1, 3, (TectonicPlate)18, global::a.e.ao),
            new global::a.d((TectonicPlate)18, 1, (TectonicPlate)0, global::a.e.g),
            new global::a.d((TectonicPlate)21, 2, (TectonicPlate)0, global::a.e.d),
            new global::a.d((TectonicPlate)22, 2, (TectonicPlate)0, global::a.e.ad),
            new global::a.d((TectonicPlate)31, 2, (TectonicPlate)0, global::a.e.j),
            new global::a.d((TectonicPlate)34, 1, (TectonicPlate)0, global::a.e.h),
            new global::a.d((TectonicPlate)37, 1, (TectonicPlate)0, global::a.e.ci),
            new global::a.d((TectonicPlate)38, 3, (TectonicPlate)34, global::a.e.ac),
            new global::a.d((TectonicPlate)47, 3, (TectonicPlate)40, global::a.e.x),
            new global::a.d((TectonicPlate)32, 3, (TectonicPlate)40, global::a.e.z),
            new global::a.d((TectonicPlate)36, 3, (TectonicPlate)40, global::a.e.y),
            new global::a.d((TectonicPlate)27, 3, (TectonicPlate)40, global::a.e.aw),
            new global::a.d((TectonicPlate)23, 3, (TectonicPlate)40, global::a.e.bb),
            new global::a.d((TectonicPlate)20, 3, (TectonicPlate)40, global::a.e.bc),
            new global::a.d((TectonicPlate)17, 3, (TectonicPlate)40, global::a.e.ba),
            new global::a.d((TectonicPlate)16, 3, (TectonicPlate)40, global::a.e.ax),
            new global::a.d((TectonicPlate)14, 3, (TectonicPlate)40, global::a.e.aj),
            new global::a.d((TectonicPlate)8, 3, (TectonicPlate)40, global::a.e.ay),
            new global::a.d((TectonicPlate)8, 3, (TectonicPlate)40, global::a.e.az),
            new global::a.d((TectonicPlate)10, 3, (TectonicPlate)40, global::a.e.at),
            new global::a.d((TectonicPlate)40, 1, (TectonicPlate)0, global::a.e.k),
            new global::a.d((TectonicPlate)40, 1, (TectonicPlate)0, global::a.e.m),
            new global::a.d((TectonicPlate)40, 1, (TectonicPlate)0, global::a.e.l),
            new global::a.d((TectonicPlate)29, 3, (TectonicPlate)42, global::a.e.ak),
            new global::a.d((TectonicPlate)42, 2, (TectonicPlate)0, global::a.e.ah),
            new global::a.d((TectonicPlate)43, 3, (TectonicPlate)15, global::a.e.@as),
            new global::a.d((TectonicPlate)45, 2, (TectonicPlate)0, global::a.e.am),
            new global::a.d((TectonicPlate)48, 3, (TectonicPlate)37, global::a.e.c),
            new global::a.d((TectonicPlate)35, 3, (TectonicPlate)49, global::a.e.af),
            new global::a.d((TectonicPlate)2, 3, (TectonicPlate)49, global::a.e.ae),
            new global::a.d((TectonicPlate)49, 1, (TectonicPlate)0, global::a.e.i),
            new global::a.d((TectonicPlate)50, 3, (TectonicPlate)40, global::a.e.w),
            new global::a.d((TectonicPlate)56, 3, (TectonicPlate)18, global::a.e.aq),
            new global::a.d((TectonicPlate)12, 3, (TectonicPlate)7, global::a.e.bf),
            new global::a.d((TectonicPlate)25, 3, (TectonicPlate)37, global::a.e.bg),
            new global::a.d((TectonicPlate)26, 3, (TectonicPlate)7, global::a.e.bh),
            new global::a.d((TectonicPlate)52, 3, (TectonicPlate)49, global::a.e.bi)
        };
        #endregion
    }
}
