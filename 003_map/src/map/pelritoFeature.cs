/*
 * Holds one map feature built from a WKT geometry string, with its class, id, vertex list and a
 * type code of 1, 2 or 3 for point, line or polygon. The constructor sets defaults (red, style 1,
 * point type) and then fills the vertices through the SelteTia helpers, picked by the geometry's
 * leading keyword. ApplyStyle can later replace colour, style and annotation from a
 * comma-separated style string, turning colour names into Android colours through TextToColor.
 * GetFullSourceData reads one raw line back from the job file at the byte offset held in fPos, so
 * the caller must set fPos before relying on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;

using SelteTia;

namespace map
{
    // The Full Source Data is the original record from the job file. Restore attributes that map ignores.
    public class pelritoFeature
    {
        /// <summary>
        /// Geometry kind: 2 for LINESTRING, 3 for POLYGON, and 1 both for POINT and for any
        /// geometry string that matches none of the three prefixes.
        /// </summary>
        public int iFeatureType;
        public string sClass;
        public string sFoid;
        /// <summary>
        /// Vertices in the order the WKT helpers produce them; a point feature holds one entry and
        /// an unrecognised geometry leaves the list empty.
        /// </summary>
        public List<PT3D> nodeList;
        
        /// <summary>
        /// Red until ApplyStyle runs; set to blue when the style's colour or annotation part
        /// throws.
        /// </summary>
        public Android.Graphics.Color featureColour;
        /// <summary>
        /// Defaults to 1 and is replaced by the second field of a style string.
        /// </summary>
        public int featureStyle;
        /// <summary>
        /// The constructor never assigns this, so a new feature keeps 0 and GetFullSourceData reads
        /// the file's first line until a caller sets the real offset.
        /// </summary>
        public int fPos;              // record position in source file, 0 is beginning, -1 no source record
        public bool bEdited;
        /// <summary>
        /// Third style field as a byte; stays 0 when the style string has only two fields.
        /// </summary>
        public byte iMapAnno;

        /// <summary>
        /// The prefix tests are case-sensitive and independent, but at most one can match, since no
        /// prefix begins another; so "point (1 2)" or "MULTIPOINT" gives an empty point feature.
        /// </summary>
        public pelritoFeature(string sClass, string sGEOM, string sFOID, string sEdited)
        {
            featureColour = Android.Graphics.Color.Red;
            featureStyle = 1;
            iFeatureType = 1;
            // The field has no initializer, so the list is created here before any geometry is
            // added.
            if (nodeList == null)
                nodeList = new List<PT3D>();
            sFoid = sFOID;
            this.sClass = sClass;
            if(sGEOM.StartsWith("POINT"))
            {
                // The single parsed point is appended, leaving iFeatureType at its default of 1.
                nodeList.Add(SelteTia.SelteTia.WKTtoPT(sGEOM));
            }
            if (sGEOM.StartsWith("LINESTRING"))
            {
                // WKTtoPTS receives the existing list and adds the vertices to it.
                SelteTia.SelteTia.WKTtoPTS(sGEOM, nodeList);
                iFeatureType = 2;
            }
            if (sGEOM.StartsWith("POLYGON"))
            {
                SelteTia.SelteTia.WKTtoPTS(sGEOM, nodeList);
                iFeatureType = 3;
            }
        }

        /// <summary>
        /// Returns an empty string when the file is missing or fPos is -1; otherwise the line
        /// starting at byte fPos, e.g. fPos 120 reads from byte 120 up to the next line break.
        /// </summary>
        public string GetFullSourceData(string sJobFile)
        {
            string sSourceLine = "";
            if (File.Exists(sJobFile) & fPos > -1)
            {
                // File.OpenText decodes as UTF-8, so fPos must be a byte offset at the start of a
                // line; an offset inside a line gives only the rest of that line.
                StreamReader sourceReader = File.OpenText(sJobFile);
                // The position is set before any read, while the reader has buffered nothing, so
                // decoding starts exactly at fPos.
                sourceReader.BaseStream.Position = fPos;
                // ReadLine returns null when fPos is at or past the end of the file, so callers
                // can get null as well as an empty string.
                sSourceLine = sourceReader.ReadLine();
                sourceReader.Close();
            }
            return sSourceLine;
        }

        /// <summary>
        /// Expects "Colour,Style[,Anno]", e.g. "DarkRed,2,5" gives DarkRed, style 2 and annotation
        /// 5. An empty string, or one with no comma such as "Red", leaves the feature unchanged.
        /// </summary>
        public void ApplyStyle(string sStyle)
        {
            if (sStyle == "")
                return;
            // Split keeps spaces, so "Red, 2" passes " 2" on as the style field.
            string[] sStyles = sStyle.Split(',');
            if (sStyles.Length < 2)
                return;
            // TextToColor never throws, so in practice only a failed byte conversion reaches the
            // catch, e.g. "Green,1,300" or "Green,1,x"; that case turns the colour blue, replacing
            // the green just set.
            try
            {
                featureColour = TextToColor(sStyles[0]);
                // A fourth or later field is ignored.
                if(sStyles.Length > 2)
                    iMapAnno = Convert.ToByte(sStyles[2]);  
            }
            catch (Exception) 
            { 
                featureColour = Android.Graphics.Color.Blue; 
            }
            // Read after the try block, so the style is applied whether or not the colour or
            // annotation step failed.
            featureStyle = SelteTia.SelteTia.ToInt(sStyles[1]);
        }

        /// <summary>
        /// Exact, case-sensitive match against fixed names with no trimming, so " Red" or "red"
        /// falls through to black. Protected, so subclasses can reuse it.
        /// </summary>
        protected Android.Graphics.Color TextToColor(string sColor)
        {
            switch(sColor)
            {
                case "Black": return Android.Graphics.Color.Black;
                case "White": return Android.Graphics.Color.White;
                case "Gray": return Android.Graphics.Color.Gray;
                case "Red": return Android.Graphics.Color.Red;
                case "Green": return Android.Graphics.Color.Green;
                case "Blue": return Android.Graphics.Color.Blue;
                case "Yellow": return Android.Graphics.Color.Yellow;
                case "Purple": return Android.Graphics.Color.Purple;
                case "Cyan": return Android.Graphics.Color.Cyan;
                case "Fuchsia": return Android.Graphics.Color.Fuchsia;
                // A second spelling of Fuchsia, which gives the same colour as the line above.
                case "Fuschia": return Android.Graphics.Color.Fuchsia;
                case "Navy": return Android.Graphics.Color.Navy;
                case "Lime": return Android.Graphics.Color.Lime;
                case "Olive": return Android.Graphics.Color.Olive;
                case "Maroon": return Android.Graphics.Color.Maroon;
                case "Silver": return Android.Graphics.Color.Silver;
                case "AliceBlue": return Android.Graphics.Color.AliceBlue;
                case "AntiqueWhite": return Android.Graphics.Color.AntiqueWhite;
                case "Aqua": return Android.Graphics.Color.Aqua;
                // The accepted keys keep the spelling written here, so "Aquamarine" does not match
                // this case and yields black; the same holds for DarkGoldenRod, HoneyDew and
                // PaleGoldenRod against their other spellings.
                case "AquaMarine":return Android.Graphics.Color.Aquamarine;
                case "Azure": return Android.Graphics.Color.Azure;
                case "Beige": return Android.Graphics.Color.Beige;
                case "Bisque": return Android.Graphics.Color.Bisque;
                case "BlanchedAlmond": return Android.Graphics.Color.BlanchedAlmond;
                case "BlueViolet": return Android.Graphics.Color.BlueViolet;
                case "BurlyWood": return Android.Graphics.Color.BurlyWood;
                case "CadetBlue": return Android.Graphics.Color.CadetBlue;
                case "Chartreuse": return Android.Graphics.Color.Chartreuse;
                case "Chocolate": return Android.Graphics.Color.Chocolate;
                case "Coral": return Android.Graphics.Color.Coral;
                case "CornflowerBlue": return Android.Graphics.Color.CornflowerBlue;
                case "Cornsilk": return Android.Graphics.Color.Cornsilk;
                case "Crimson": return Android.Graphics.Color.Crimson;
                case "DarkBlue": return Android.Graphics.Color.DarkBlue;
                case "DarkCyan": return Android.Graphics.Color.DarkCyan;
                case "DarkGoldenRod": return Android.Graphics.Color.DarkGoldenrod;
                case "DarkGray": return Android.Graphics.Color.DarkGray;
                case "DarkGreen": return Android.Graphics.Color.DarkGreen;
                case "DarkKhaki": return Android.Graphics.Color.DarkKhaki;
                case "DarkMagenta": return Android.Graphics.Color.DarkMagenta;
                case "DarkOliveGreen": return Android.Graphics.Color.DarkOliveGreen;
                case "DarkOrange": return Android.Graphics.Color.DarkOrange;
                case "DarkOrchid": return Android.Graphics.Color.DarkOrchid;
                case "DarkRed": return Android.Graphics.Color.DarkRed;
                case "DarkSalmon": return Android.Graphics.Color.DarkSalmon;
                case "DarkSeaGreen": return Android.Graphics.Color.DarkSeaGreen;
                case "DarkSlateBlue": return Android.Graphics.Color.DarkSlateBlue;
                case "DarkSlateGray": return Android.Graphics.Color.DarkSlateGray;
                case "DeepPink": return Android.Graphics.Color.DeepPink;
                case "DarkTurquoise": return Android.Graphics.Color.DarkTurquoise;
                case "DarkViolet": return Android.Graphics.Color.DarkViolet;
                case "DeepSkyBlue": return Android.Graphics.Color.DeepSkyBlue;
                case "DimGray": return Android.Graphics.Color.DimGray;
                case "DodgerBlue": return Android.Graphics.Color.DodgerBlue;
                case "FireBrick": return Android.Graphics.Color.Firebrick;
                case "FloralWhite": return Android.Graphics.Color.FloralWhite;
                case "ForestGreen": return Android.Graphics.Color.ForestGreen;
                case "Gainsboro": return Android.Graphics.Color.Gainsboro;
                case "GhostWhite": return Android.Graphics.Color.GhostWhite;
                case "Gold": return Android.Graphics.Color.Gold;
                case "Goldenrod": return Android.Graphics.Color.Goldenrod;
                case "GreenYellow": return Android.Graphics.Color.GreenYellow;
                case "HoneyDew": return Android.Graphics.Color.Honeydew;
                case "HotPink": return Android.Graphics.Color.HotPink;
                case "IndianRed": return Android.Graphics.Color.IndianRed;
                case "Indigo": return Android.Graphics.Color.Indigo;
                case "Ivory": return Android.Graphics.Color.Ivory;
                case "Khaki": return Android.Graphics.Color.Khaki;
                case "Lavender": return Android.Graphics.Color.Lavender;
                case "LavenderBlush": return Android.Graphics.Color.LavenderBlush;
                case "LawnGreen": return Android.Graphics.Color.LawnGreen;
                case "LemonChiffon": return Android.Graphics.Color.LemonChiffon;
                case "LightBlue": return Android.Graphics.Color.LightBlue;
                case "LightCoral": return Android.Graphics.Color.LightCoral;
                case "LightCyan": return Android.Graphics.Color.LightCyan;
                case "LightGoldenrodYellow": return Android.Graphics.Color.LightGoldenrodYellow;
                case "LightGray": return Android.Graphics.Color.LightGray;
                case "LightGreen": return Android.Graphics.Color.LightGreen;
                case "LightPink": return Android.Graphics.Color.LightPink;
                case "LightSalmon": return Android.Graphics.Color.LightSalmon;
                case "LightSeaGreen": return Android.Graphics.Color.LightSeaGreen;
                case "LightSkyBlue": return Android.Graphics.Color.LightSkyBlue;
                case "LightSlateGray": return Android.Graphics.Color.LightSlateGray;
                case "LightSteelBlue": return Android.Graphics.Color.LightSteelBlue;
                case "LightYellow": return Android.Graphics.Color.LightYellow;
                case "Linen": return Android.Graphics.Color.Linen;
                case "MediumAquamarine": return Android.Graphics.Color.MediumAquamarine;
                case "MediumBlue": return Android.Graphics.Color.MediumBlue;
                case "MediumOrchid": return Android.Graphics.Color.MediumOrchid;
                case "MediumPurple": return Android.Graphics.Color.MediumPurple;
                case "MediumSeaGreen": return Android.Graphics.Color.MediumSeaGreen;
                case "MediumSpringGreen": return Android.Graphics.Color.MediumSpringGreen;
                case "MediumSlateBlue": return Android.Graphics.Color.MediumSlateBlue;
                case "MediumTurquoise": return Android.Graphics.Color.MediumTurquoise;
                case "MediumVioletRed": return Android.Graphics.Color.MediumVioletRed;
                case "MidnightBlue": return Android.Graphics.Color.MidnightBlue;
                case "MintCream": return Android.Graphics.Color.MintCream;
                case "MistyRose": return Android.Graphics.Color.MistyRose;
                case "Moccasin": return Android.Graphics.Color.Moccasin;
                case "NavajoWhite": return Android.Graphics.Color.NavajoWhite;
                case "OldLace": return Android.Graphics.Color.OldLace;
                case "OliveDrab": return Android.Graphics.Color.OliveDrab;
                case "Orange": return Android.Graphics.Color.Orange;
                case "OrangeRed": return Android.Graphics.Color.OrangeRed;
                case "Orchid": return Android.Graphics.Color.Orchid;
                case "PaleGoldenRod": return Android.Graphics.Color.PaleGoldenrod;
                case "PaleGreen": return Android.Graphics.Color.PaleGreen;
                case "PaleTurquoise": return Android.Graphics.Color.PaleTurquoise;
                case "PaleVioletRed": return Android.Graphics.Color.PaleVioletRed;
                case "PapayaWhip": return Android.Graphics.Color.PapayaWhip;
                case "PeachPuff": return Android.Graphics.Color.PeachPuff;
                case "Peru": return Android.Graphics.Color.Peru;
                case "Pink": return Android.Graphics.Color.Pink;
                case "Plum": return Android.Graphics.Color.Plum;
                case "PowderBlue": return Android.Graphics.Color.PowderBlue;
                case "RosyBrown": return Android.Graphics.Color.RosyBrown;
                case "RoyalBlue": return Android.Graphics.Color.RoyalBlue;
                case "SaddleBrown": return Android.Graphics.Color.SaddleBrown;
                case "Salmon": return Android.Graphics.Color.Salmon;
                case "SandyBrown": return Android.Graphics.Color.SandyBrown;
                case "SeaGreen": return Android.Graphics.Color.SeaGreen;
                case "SeaShell": return Android.Graphics.Color.SeaShell;
                case "Sienna": return Android.Graphics.Color.Sienna;
                case "SkyBlue": return Android.Graphics.Color.SkyBlue;
                case "SlateBlue": return Android.Graphics.Color.SlateBlue;
                case "SlateGray": return Android.Graphics.Color.SlateGray;
                case "Snow": return Android.Graphics.Color.Snow;
                case "SpringGreen": return Android.Graphics.Color.SpringGreen;
                case "SteelBlue": return Android.Graphics.Color.SteelBlue;
                case "Tan": return Android.Graphics.Color.Tan;
                case "Teal": return Android.Graphics.Color.Teal;
                case "Thistle": return Android.Graphics.Color.Thistle;
                case "Tomato": return Android.Graphics.Color.Tomato;
                case "Turquoise": return Android.Graphics.Color.Turquoise;
                case "Violet": return Android.Graphics.Color.Violet;
                case "Wheat": return Android.Graphics.Color.Wheat;
                case "WhiteSmoke": return Android.Graphics.Color.WhiteSmoke;
                case "YellowGreen": return Android.Graphics.Color.YellowGreen;
                // Any unknown name becomes black instead of raising an error, which is why a bad
                // colour name alone never triggers the blue fallback in ApplyStyle.
                default: return Android.Graphics.Color.Black;
            }
        }
    }
}
