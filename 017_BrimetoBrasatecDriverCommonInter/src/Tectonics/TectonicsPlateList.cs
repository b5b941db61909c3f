using Brimeto.Brasatec.Core;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Tectonics
{
    public class TectonicsPlateList
    {
        /// <summary>
        /// Sized once from the boundary table, so the table must not change size after a list is
        /// built.
        /// </summary>
        private readonly TectonicsPlateInfo[] _info = new TectonicsPlateInfo[Tectonics.PlateBoundaries.Count];
        private int _count;

        internal void Calculate(CoordWGS84 whereFor)
        {
            // Get the distance from the plate boundary for each plate.
            int count = Tectonics.PlateBoundaries.Count;
            for (var zz = 0; zz < count; zz++)
            {
                {
                    _info[zz].Rank = Tectonics.PlateBoundaries[zz].k;
                    _info[zz].Plate = zz;
                    // If the point is inside the plate, define it as within the boundary with zero distance.
                    if (Tectonics.PlateBoundaries[zz].c(whereFor.Lat, whereFor.Long))
                    {
                        if (Tectonics.PlateBoundaries[zz].ch(whereFor.Lat, whereFor.Long))
                        {
                            _info[zz].Distance = 0.0; _info[zz].Inside = true; _info[zz].Accurate = true;
                        }
                        else
                        {
                            _info[zz].Distance = 0.0; _info[zz].Inside = false; _info[zz].Accurate = false;
                        }
                    }
                    else // If the point is outside the polygon, the distance for this plate is the distance from the nearest boundary.
                    {
                        // Only a cheap estimate here; Accurate false marks it for recalculation in
                        // the loop below if it reaches the top of the sort.
                        _info[zz].Distance = Tectonics.PlateBoundaries[_info[zz].Plate].h(whereFor);
                        _info[zz].Accurate = false; _info[zz].Inside = false;
                    }
                }
            }

            // For every boundary that contains the POI, we need to have the POI inside the
            // parent plates still.
            for (var NestedZZ = 0; NestedZZ < Tectonics.PlateBoundaries.Count; NestedZZ++)
            {
                // Inside is checked before the parent walk, so parents marked inside by an earlier
                // pass also walk their own parents; the walk stops at index 0.
                if (_info[NestedZZ].Inside)
                {
                    // A parent of 0, or one not found, maps to index 0 and ends the walk, so entry
                    // 0 itself is never marked as a parent.
                    int zqq = Tectonics.GetPlateIndex(Tectonics.PlateBoundaries[NestedZZ].i);
                    if (zqq != 0)
                    {
                        for (; zqq != 0; zqq = Tectonics.GetPlateIndex(Tectonics.PlateBoundaries[zqq].i))
                        {
                            _info[zqq].Inside = true; _info[zqq].Distance = 0.0; _info[zqq].Accurate = true;
                        }
                    }
                }
            }

            // Iterate over the plates, eliminating the entry for the same plate that is further away, then sort 'em.
            for (var zzy = 0; zzy < Tectonics.PlateBoundaries.Count; zzy++)
            {
                // Pairs are compared by plate, not by entry index, so duplicate entries of one
                // plate leave only one finite distance. An inside earlier entry always wins.
                for (var Inner = 0; Inner < zzy; Inner++)
                {
                    if (Tectonics.PlateBoundaries[_info[Inner].Plate].j == Tectonics.PlateBoundaries[_info[zzy].Plate].j)
                    {
                        if (_info[Inner].Inside || _info[Inner].Distance < _info[zzy].Distance)
                            _info[zzy].Distance = double.MaxValue;
                        else
                            _info[Inner].Distance = double.MaxValue;
                    }
                }
            }

            bool TooClose;
            do
            {
                // The sort reorders _info, so Plate, not array position, links an entry back to
                // its boundary.
                System.Array.Sort(_info, Tectonics.ComparePlates);

                // Calculate the accurate distance for the first few, sorting again while any of them changed.
                TooClose = false;
                // Only the first global::a.b.f entries get the accurate distance. The loop repeats
                // because a corrected distance can change the order and bring another estimated
                // entry into that range. Each pass sets Accurate, so the loop ends.
                for (var zzz = 0; zzz < global::a.b.f; zzz++)
                {
                    if (!_info[zzz].Accurate)
                    {
                        TooClose = true; _info[zzz].Distance = Tectonics.PlateBoundaries[_info[zzz].Plate].i(whereFor); _info[zzz].Accurate = true;
                    }
                }
            } while (TooClose);
        }
        /// <summary>
        /// The value is set by GetNeighbours; Calculate does not change it.
        /// </summary>
        public int Count
        {
            get { return _count;}
            internal set {_count = value;}
        }
        /// <summary>
        /// Returns the internal array itself, so a caller's changes show up in this list.
        /// </summary>
        public TectonicsPlateInfo[] Info { get { return _info; } }
    }
}
