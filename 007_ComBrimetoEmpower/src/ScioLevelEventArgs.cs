/*
 * Read-only event arguments that carry the int and boolean values of a levelChanged callback as P0
 * and P1.
 */
using System;
using Com.Brimeto.Empower;

namespace Com.Brimeto.Empower
{
    public class ScioLevelEventArgs : EventArgs
    {
        int p0;
        bool p1;
        public ScioLevelEventArgs(int p0, bool p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public int P0 { get => p0; }
        public bool P1 { get => p1; }
    }
}
