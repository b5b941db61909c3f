using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SelteTia
{
    public class SelteTia
    {
        public SelteTia()
        {
        }

        public static string ExtractJSONfield(string sField, string sJSON)
        {
            //returns the value of a field of a flat JSON record, "" when the field is absent
            if (string.IsNullOrEmpty(sJSON))
                return "";
            // Searches for the field name in quotes, ordinal and case sensitive, and uses the
            // first occurrence.
            int i = sJSON.IndexOf("\"" + sField + "\"", StringComparison.Ordinal);
            if (i < 0)
                return "";
            // Skips the name and its two quotes, then finds the colon. Example: for {"a": 5} and
            // field a, i is 1, the search starts at 4 and finds the colon at 4, and the value read
            // is 5.
            i = sJSON.IndexOf(':', i + sField.Length + 2);
            if (i < 0)
                return "";
            i++;
            while (i < sJSON.Length && sJSON[i] == ' ')
                i++;
            if (i >= sJSON.Length)
                return "";
            // A quoted value is returned without its quotes, up to the next quote character.
            if (sJSON[i] == '"')
            {
                int iEnd = sJSON.IndexOf('"', i + 1);
                if (iEnd < 0)
                    return "";
                return sJSON.Substring(i + 1, iEnd - i - 1);
            }
            //numbers and other bare values end at the next comma or brace
            int iStop = sJSON.IndexOfAny(new char[] { ',', '}' }, i);
            // With no comma or brace left, the value runs to the end of the text.
            if (iStop < 0)
                iStop = sJSON.Length;
            return sJSON.Substring(i, iStop - i).Trim();
        }

        public static PT3D WKTtoPT(string sWKT)
        {
            // Parses all the nodes and keeps the first; text with no parsable node gives (0, 0,
            // 0).
            var pts = new List<PT3D>();
            WKTtoPTS(sWKT, pts);
            if (pts.Count == 0)
                return new PT3D(0, 0, 0);
            return pts[0];
        }

        public static void WKTtoPTS(string sWKT, List<PT3D> pts)
        {
            //appends the nodes of POINT(x y z), LINESTRING(x y z,...) or POLYGON(x y z,...) to pts, z is optional
            int iEnd = sWKT.IndexOf(')');
            if (iEnd < 0)
                return;
            // The first closing parenthesis and the last opening one before it bound the node
            // text. For POLYGON((1 2,3 4)) this reads "1 2,3 4", and any later ring is not read.
            int iStart = sWKT.LastIndexOf('(', iEnd);
            if (iStart < 0)
                return;
            foreach (var sNode in sWKT.Substring(iStart + 1, iEnd - iStart - 1).Split(','))
            {
                // Empty parts are dropped, so repeated spaces are harmless; a node with fewer than
                // two coordinates is skipped.
                string[] sXYZ = sNode.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (sXYZ.Length < 2)
                    continue;
                pts.Add(new PT3D(ToDouble(sXYZ[0]), ToDouble(sXYZ[1]), sXYZ.Length > 2 ? ToDouble(sXYZ[2]) : 0));
            }
        }

        public static string PTStoWKT(List<PT3D> pts, bool bIsPolyGon)
        {
            return PELRITOMaths.PolyLinetoWKT(pts, bIsPolyGon);
        }

        public static int ToInt(string s)
        {
            //0 when the text is not a whole number
            int i = 0;
            // Trims, then parses with the invariant culture, so " 42 " gives 42. Null, "4.2" or a
            // value outside the int range give 0, the same as a real 0.
            if (s != null && int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                return i;
            return 0;
        }

        public static double ToDouble(string s)
        {
            //0 when the text is not a number
            double d = 0;
            // With the invariant culture, "1.5" parses as 1.5 under any device locale, while "1,5"
            // fails and gives 0.
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return 0;
        }

        public static string GetPELRITOFolder()
        {
            // CreateDirectory does nothing when the folder already exists, so repeated calls leave
            // it as it is.
            string sFolder = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/PELRITO";
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        public static string GetFormsFolder()
        {
            // Calls GetPELRITOFolder first, so the parent folder is created as well.
            string sFolder = GetPELRITOFolder() + "/Forms";
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        public static string GetTempFolder()
        {
            string sFolder = GetPELRITOFolder() + "/Temp";
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        public static string getCSVField(int iField, string s, string sDelim)
        {
            //zero based field of a delimited string, "" past the end
            if (string.IsNullOrEmpty(s))
                return "";
            // Splits on the whole delimiter string and keeps empty fields. For "a,,c" with ","
            // field 1 is "" and field 2 is "c".
            string[] sFlds = s.Split(new string[] { sDelim }, StringSplitOptions.None);
            if (iField < 0 || iField >= sFlds.Length)
                return "";
            return sFlds[iField];
        }

        public static int getCSVFieldI(int iField, string s, string sDelim)
        {
            // A missing or non-numeric field gives 0.
            return ToInt(getCSVField(iField, s, sDelim));
        }

        public static int getCharCount(string s, string sChar)
        {
            //number of times sChar appears in s
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(sChar))
                return 0;
            int iCount = 0;
            int i = s.IndexOf(sChar, StringComparison.Ordinal);
            while (i >= 0)
            {
                iCount++;
                // The search resumes after the whole match, so matches never overlap: "aaaa"
                // contains "aa" twice.
                i = s.IndexOf(sChar, i + sChar.Length, StringComparison.Ordinal);
            }
            return iCount;
        }

        public static double GetDist(double x1, double y1, double x2, double y2)
        {
            return PELRITOMaths.GetDist(x1, y1, x2, y2);
        }

        public static double CalcTotalLength(List<PT3D> pts, bool b3D)
        {
            //length along the nodes, plan length unless b3D
            double dLength = 0;
            // Adds the segment from node i-1 to node i; an empty or single-node list gives 0.
            for (int i = 1; i <= pts.Count - 1; i++)
            {
                if (b3D)
                    dLength += PELRITOMaths.GetDist3d(pts[i - 1].x, pts[i - 1].y, pts[i - 1].z, pts[i].x, pts[i].y, pts[i].z);
                else
                    dLength += PELRITOMaths.GetDist(pts[i - 1].x, pts[i - 1].y, pts[i].x, pts[i].y);
            }
            return dLength;
        }

        public static string NiceDistance(double dDist)
        {
            //distance for display: cm under a metre, km from 1000 m
            if (dDist < 1)
                return (dDist * 100).ToString("0", CultureInfo.InvariantCulture) + "cm";
            if (dDist < 1000)
                return dDist.ToString("0.0", CultureInfo.InvariantCulture) + "m";
            return (dDist / 1000).ToString("0.00", CultureInfo.InvariantCulture) + "km";
        }
    }
}
