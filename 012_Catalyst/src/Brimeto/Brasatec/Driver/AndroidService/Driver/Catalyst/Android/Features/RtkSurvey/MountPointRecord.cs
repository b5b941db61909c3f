/*
 * Holds one mount point entry from an NTRIP source table, built only through ParseTableString from
 * a semicolon-separated line that starts with "STR". The name, format and navigation-system
 * properties are copied out of fixed field positions of that line. The full line is kept as
 * TableEntry and is the sole basis for equality and hashing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;

namespace Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android.Features.RtkSurvey
{
    public class MountPointRecord
    {
        public string MountPointName
        {
            get { return mMountPoint; }
        }

        public string Format
        {
            get { return mFormat; }
        }

        public string NavSystem
        {
            get { return mNavSystem; }
        }

        public string TableEntry
        {
            get { return mTableEntry; }
        }

        /// <summary>
        /// Record-type prefix that a source table line must begin with to be parsed.
        /// SourceTableClient also uses it to filter lines.
        /// </summary>
        public static string STR = "STR";

        private static int STR_IDX = 1;
        /// <summary>
        /// Field index 3 of a split line. ParseTableString stores it in Format, not NavSystem.
        /// </summary>
        private static int NAV_IDX = 3;
        /// <summary>
        /// Field index 6 of a split line. ParseTableString stores it in NavSystem.
        /// </summary>
        private static int MT_IDX = 6;

        private readonly string mMountPoint = "";
        private readonly string mFormat;
        private readonly string mNavSystem;
        private readonly string mTableEntry;

        private MountPointRecord(string mountPoint, string format, string navSystem, string tableEntry)
        {
            mMountPoint = mountPoint;
            mFormat = format;
            mNavSystem = navSystem;
            mTableEntry = tableEntry;
        }

        /// <summary>
        /// A record whose second field is empty, as in "STR;;...", parses but is reported invalid
        /// here.
        /// </summary>
        public bool isValid()
        {
            return !string.IsNullOrEmpty(MountPointName);
        }

        public static MountPointRecord ParseTableString(string line)
        {
            // The line must begin with "STR"; for example, "CAS;..." and " STR;..." both return
            // null.
            if (line.IndexOf(STR) != 0)
            {
                return null;
            }

            string[] split = line.Split(';');
            // Lines with fewer than 17 semicolon-separated fields are rejected, so the fixed
            // indexes below are always in range.
            if (split.Length < 17)
            {
                return null;
            }

            return new MountPointRecord(split[STR_IDX], split[NAV_IDX], split[MT_IDX], line);
        }

        public override string ToString()
        {
            return MountPointName;
        }

        public override bool Equals(object obj)
        {
            // A non-record or null argument gives a null TableEntry, and string.Equals then
            // returns false.
            return this.TableEntry.Equals((obj as MountPointRecord)?.TableEntry);
        }

        public override int GetHashCode()
        {
            return TableEntry.GetHashCode();
        }

        public string[] ToArray()
        {
            return new string[] {MountPointName, Format, NavSystem};
        }
    }
}
