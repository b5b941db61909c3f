/*
 * Draws map overlays onto an Android bitmap and answers hit and attribute queries against them.
 * Vector drawing starts at DrawVectorOverlay, which walks 96-byte group records of a .GRP file.
 * For each group that overlaps the window, it pulls a member file out of the matching .BAG archive
 * into a temp folder and draws that file's area, line or text entities; nested groups recurse into
 * sub-folders. Raster drawing starts at DrawRasterOverlay, which reads comma-separated tile
 * indexes, recurses into sub-indexes and stretches each visible image tile into its screen
 * rectangle. Both paths share the centre, scale and window-size fields set at the start of a draw,
 * so MapToPixel, snapping and the screen markers depend on a prior draw or intialiseMapCenter
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Android.Graphics;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.App;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;
using Path = System.IO.Path;

namespace map
{
     /// <summary>
     /// Holds stateless canvas helpers, the fixed-layout record readers for the vector files, and
     /// clsVectorRender, which keeps the per-draw view state.
     /// </summary>
     public class MapRender
    {
        /// <summary>
        /// Draws a circle of radius r at p. When fill is false the outline uses the Paint's default
        /// stroke width, which Android treats as a hairline.
        /// </summary>
        public static void CanvasFillCircle(Canvas c, PointF p, float r, Color color, bool fill)
        {
            Paint paint = new Paint() { Color = color };
            if (fill)
            {
                paint.SetStyle(Paint.Style.Fill);
            }
            else
            {
                paint.SetStyle(Paint.Style.Stroke);
            }
            c.DrawCircle(p.X, p.Y, r, paint);
        }

        /// <summary>
        /// Builds one path through all points in order and draws it; p must hold at least one point
        /// or p[0] throws. The path is not closed, so a stroked shape stays open unless the caller
        /// repeats the first point, while a fill closes it implicitly. fStrokeWidth only affects
        /// the outline case.
        /// </summary>
        public static void CanvasFillPolly(Canvas c, Point[] p, Color color, bool fill, float fStrokeWidth)
        {
            Android.Graphics.Path path = new Android.Graphics.Path();
            path.MoveTo(p[0].X, p[0].Y);
            Paint paint;
            for (int i = 1; i < p.Length; i++)
            {
                path.LineTo(p[i].X, p[i].Y);
            }
            paint = new Paint() { Color = color };
            if (fill)
            {
                paint.SetStyle(Paint.Style.Fill);
            }
            else
            {
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = fStrokeWidth;
            }
            c.DrawPath(path, paint);
        }

        /// <summary>
        /// Map coordinate pair in doubles. It is a class, so every holder of an instance sees
        /// changes made through any other holder.
        /// </summary>
        public class dPoint
        {
            public double X, Y;
            public dPoint(double x, double y)
            {
                X = x;
                Y = y;
            }
            public dPoint()
            {
                X = 0;
                Y = 0;
            }
            /// <summary>
            /// Reads X then Y as two 8-byte little-endian doubles, moving the reader 16 bytes; this
            /// is the start-point layout of stored lines.
            /// </summary>
            public dPoint(BinaryReader br)
            {
                X = br.ReadDouble();
                Y = br.ReadDouble();
            }
        }

        //==============================================================
        // Structures used in the reading in and redrawing the data....
        //==============================================================
        private class pmpGroup
        {
            public string sName;
            public byte GRPtype;
            public dPoint dptMin;
            public dPoint dptMax;
            /// <summary>
            /// Reads one 96-byte group record: a 40-byte UTF-16 name (up to 20 characters, cut at
            /// the first NUL), a type byte, 7 skipped bytes, min X/Y, 8 skipped bytes, max X/Y and
            /// 8 more skipped bytes. Any read failure, including end of stream, leaves GRPtype at
            /// 99, which the group loops treat as the end of the list; a stored type of 99 would
            /// end them the same way.
            /// </summary>
            public pmpGroup(BinaryReader br)
            {
                try
                {
                    // Both points exist before any read, so a record cut short still yields zero
                    // extents rather than null ones.
                    dptMin = new dPoint();
                    dptMax = new dPoint();
                    byte[] temp = br.ReadBytes(40);
    		        sName = Encoding.Unicode.GetString(temp, 0, 40);
                    int index = sName.IndexOf('\0');
                    if (index > -1)
                    {
                        sName = sName.Substring(0, index);
                    }
                    GRPtype = br.ReadByte();
                    // The skips keep every field at its fixed offset; dropping one would misalign
                    // this record and every later one.
                    br.BaseStream.Seek(7, SeekOrigin.Current);

                    dptMin.X = br.ReadDouble();
                    dptMin.Y = br.ReadDouble();
                    br.BaseStream.Seek(8, SeekOrigin.Current);

                    dptMax.X = br.ReadDouble();
                    dptMax.Y = br.ReadDouble();
                    br.BaseStream.Seek(8, SeekOrigin.Current);
                 }
                catch
                {
                    GRPtype = 99;
                }
            }
        }


        /// <summary>
        /// One 28-byte directory entry of a .BAG archive: a 20-byte ASCII name, then the member's
        /// absolute start offset and length as 32-bit integers. ExtractFromBAG reads these back to
        /// back from offset 0.
        /// </summary>
        private class BagEntry
        {
            public string filename;
            public int fStart;
            public int fLen;
            public BagEntry(BinaryReader br)
            {
                byte[] temp = br.ReadBytes(20);
                filename = Encoding.ASCII.GetString(temp, 0, 20);
                // Trim removes whitespace but not NUL padding; the NUL cut below strips the
                // padding. A name made only of NULs becomes empty, and an empty name ends the
                // directory scan.
                filename = filename.Trim();
                int index = filename.IndexOf('\0');
                if (index > -1)
                {
                    filename = filename.Substring(0, index);
                }
                fStart = br.ReadInt32();
                fLen = br.ReadInt32();
            }
            /// <summary>
            /// Placeholder that stays in place until a matching entry is found.
            /// </summary>
            public BagEntry()
            {
                filename = "";
                fStart = 0;
                fLen = 0;
            }
        }

        /// <summary>
        /// Reads the 41-byte header at the start of a member file: a version byte, min and max X/Y,
        /// and a cell size. The drawing and snap readers construct it to move the stream to the
        /// first entity, and its read failures are swallowed.
        /// </summary>
        private class mmFileHeader
        {
            public byte version;
            public dPoint mmMin;
            public dPoint mmMax;
            private double dCellSize;

            public mmFileHeader(BinaryReader br)
            {
                try
                {
                    mmMin = new dPoint();
                    mmMax = new dPoint();

                    version = br.ReadByte();
                    mmMin.X = br.ReadDouble();
                    mmMin.Y = br.ReadDouble();
                    mmMax.X = br.ReadDouble();
                    mmMax.Y = br.ReadDouble();
                    dCellSize = br.ReadDouble();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The 14-byte header in front of every entity: type, two 32-bit ids, a 16-bit length, then
        /// theme, feature-code and make bytes. Readers use type 2 for lines, 3 for text, 4 for
        /// areas and 5 for a skipped point list. Snapping reports SecondId as the line number, and
        /// for text ilen counts the 20-byte text header plus the string bytes. A failed read sets
        /// type 99, which ends each entity loop.
        /// </summary>
        private class mmEntityHeader
        {
            public byte mmEntityType;
            public int FirstId;
            public int SecondId;
            public short ilen;
            public byte inxTheme;
            public byte inxFeatureCode;
            public byte inxMake;

            public mmEntityHeader(BinaryReader br)
            {
                try
                {
                    mmEntityType = br.ReadByte();
                    FirstId = br.ReadInt32();
                    SecondId = br.ReadInt32();
                    ilen = br.ReadInt16();

                    inxTheme = br.ReadByte();
                    inxFeatureCode = br.ReadByte();
                    inxMake = br.ReadByte();
                }
                catch
                {
                    mmEntityType = 99;
                }
            }
        }

        /// <summary>
        /// Follows an area's entity header with the area's bounding box (32 bytes) and its polygon
        /// count. Each polygon is then stored as a 16-bit segment count plus that many 16-byte
        /// segment references.
        /// </summary>
        private class mmAreaHeader
        {
            public dPoint entMin;
            public dPoint entMax;
            public short PolygonCnt;

            public mmAreaHeader(BinaryReader br)
            {
                entMin = new dPoint();
                entMax = new dPoint();

                entMin.X = br.ReadDouble();
                entMin.Y = br.ReadDouble();

                entMax.X = br.ReadDouble();
                entMax.Y = br.ReadDouble();

                PolygonCnt = br.ReadInt16();
            }
        }
        
        /// <summary>
        /// The 20 bytes after a text entity header: anchor X/Y, a height and an orientation, both
        /// of which DrawIndividualMasterMapTextFile divides by 10.
        /// </summary>
        private class mmTextHeader
        {
            public dPoint Anchor;
            public short Height;
            public short iOrien;

            public mmTextHeader(BinaryReader br)
            {
                Anchor = new dPoint();
                Anchor.X = br.ReadDouble();
                Anchor.Y = br.ReadDouble();
                Height = br.ReadInt16();
                iOrien = br.ReadInt16();
            }
        }

        /// <summary>
        /// A 16-byte reference from an area to one stored polyline: two ids, the byte offset of
        /// that polyline's entity header inside its file, and FileNum, from which the area reader
        /// builds the member name "&lt;FileNum&gt;L.PMM".
        /// </summary>
        private class mmAreaSegmentInx
        {
            public int FirstId;
            public int SecondId;
            public int fpos;
            public int FileNum;

            public mmAreaSegmentInx(BinaryReader br)
            {
                FirstId = br.ReadInt32();
                SecondId = br.ReadInt32();
                fpos = br.ReadInt32();
                FileNum = br.ReadInt32();
            }
        }

        /// <summary>
        /// One row of an overlay's .COL file. Its position in _myOverlayStyles is the index that a
        /// line entity's make byte is reduced to.
        /// </summary>
        private class mmDrawingStyle
        {
            public bool bForceFill;
            public Color cColor;
            public int Symbol;
            public int iLineStyle;
            public mmDrawingStyle()
            {
            }
        }

        /// <summary>
        /// Holds the view state (centre, scale, window size, density) shared by all drawing,
        /// snapping and marker methods, plus the style tables from K-Style.txt and .COL files. The
        /// vector path takes its screen centre from _winPixSize and the raster path from _bmpCen,
        /// so each is valid only after its own draw method has run.
        /// </summary>
        public class clsVectorRender
        {
            //==========================================================
            // GIS Component starts here
            //==========================================================
            public  clsVectorRender(float fDen)
            {
                // _fDen drives the width multiplier in ResolutionIndependeantWidth and the marker
                // sizes.
                _fDen = fDen;

                _sVectorMapTemp = SelteTia.SelteTia.GetTempFolder() + "/vector";
                _sRasterMapTemp = SelteTia.SelteTia.GetTempFolder() + "/raster";

                // CreateDirectory does nothing when the folder already exists, so extracted copies
                // in both folders survive between instances and are reused as caches by
                // ExtractFromBAG and ExtractFromBag.
                System.IO.Directory.CreateDirectory(_sVectorMapTemp);
                System.IO.Directory.CreateDirectory(_sRasterMapTemp);
               
                _dCen = new dPoint();
                _winPixSize = new Point();
                pixArray = new Point[10240];
  
                // K-Style.txt is read once here; a later edit to the file takes effect only in a
                // new renderer.
                LoadOverlayStyle();
            }
           
            /// <summary>
            /// Read only by ModifyInxForOverview, where a value of 2 or more switches raster
            /// drawing to a folder's index.inx.
            /// </summary>
            private int _iScale = 10;
           /// <summary>
           /// Pixel centre for the raster path, set in DrawRasterOverlay and used by m2p and
           /// ToMapPoint.
           /// </summary>
           private Android.Graphics.Point _bmpCen = new Android.Graphics.Point();
            private dPoint _dCen;
            /// <summary>
            /// Map units per pixel, so larger values mean a zoomed-out view; it drives the
            /// thresholds in SetRedrawStyles and the optimisation skips.
            /// </summary>
            private double _dScale;
            private Point _winPixSize;
            private String _sVectorMapTemp;
            private String _sTileLoaded = "";
            private String _sRasterMapTemp = "";

            /// <summary>
            /// One K-Style.txt line: an overlay name, which OverlayPen matches against an archive's
            /// base name, plus a colour, stroke width and symbol number.
            /// </summary>
            private class OverlayStyles
            {
                public string sOverlay;
                public Color cColor;
                public int Width;

                public int Symbol;

                public OverlayStyles( string s, Color c,int w,int sym)
                {
                    sOverlay = s;
                    cColor = c;
                    Width = w;
                    Symbol = sym;
                }
            }

            /// <summary>
            /// Set by SetRedrawStyles before each member file is drawn. They choose which themes
            /// the area reader draws and whether the area outlines or the line files supply the
            /// line work.
            /// </summary>
            bool _bRoadSideOnly;
            bool _bRoadAndBuildOnly;
            bool _bFullLineWork;
            bool _bRoadFillOnly;
            bool _bIs320;

            /// <summary>
            /// _lstStyles is keyed by archive name and styles a whole line file. _myOverlayStyles
            /// is indexed per entity from the current .COL and is replaced on every
            /// LoadOverlayStyles call, including calls made for nested groups.
            /// </summary>
            private List<OverlayStyles> _lstStyles = new List<OverlayStyles>();
            private List<mmDrawingStyle> _myOverlayStyles = new List<mmDrawingStyle>(); 
            private Point[] pixArray;
             private bool _bAbortRedraw = false;
             private float _fDen;
            /// <summary>
            /// The tile containing the view centre, found by FindCentreTileAnyWhere. It is kept
            /// across redraws and overwritten only when a later search succeeds.
            /// </summary>
            private TileInfo tileCentreScreenTile;
            /// <summary>
            /// Set from the top-level .GRP file name in DrawVectorOverlay and kept for nested
            /// groups. It turns on the scale-based skips for coloured lines, point symbols and
            /// text.
            /// </summary>
            private bool _bOptimiseLargeScaleMaps;


            /// <summary>
            /// Converts map coordinates to pixels around the centre of _winPixSize, flipping Y
            /// because pixel rows grow downward; the cast truncates toward zero. Example: window
            /// 800x600, centre (1000,2000), scale 0.5: point (1010,1990) gives X 400+20=420 and Y
            /// 300-(-20)=320.
            /// </summary>
            public Point MapToPixel(dPoint dPt)
            {
                Point pt = new Point();
                pt.X = _winPixSize.X / 2 + (int)((dPt.X - _dCen.X) / _dScale);
                pt.Y = _winPixSize.Y / 2 - (int)((dPt.Y - _dCen.Y) / _dScale);
                return pt;
            }

            /// <summary>
            /// Converts a map length to pixels, rounding to the nearest integer with halves going
            /// to even as Convert.ToInt32 does. A non-finite or out-of-range quotient, such as one
            /// from a zero scale, throws inside and yields 0, which the text code then treats as
            /// too small for text.
            /// </summary>
            private int m2pix(double d)
            {
                try
                {
                    int i = Convert.ToInt32(d / _dScale);
                    return i;
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Maps a palette index from K-Style.txt to an opaque colour. Indexes 0 to 14 have
            /// fixed entries; any other value, including 15 and negatives, falls to mid grey.
            /// </summary>
            private Color Qcolor(int inx)
            {
                switch (inx)
                {
                    case 0:
                        return Color.Argb(255, 5, 5, 5);
                    case 1:
                        return Color.Argb(255, 170, 170, 170);
                    case 2:
                        return Color.Argb(255, 255, 0, 0);
                    case 3:
                        return Color.Argb(255, 0, 255, 0);
                    case 4:
                        return Color.Argb(255, 0, 0, 255);
                    case 5:
                        return Color.Argb(255, 0, 255, 255);
                    case 6:
                        return Color.Argb(255, 255, 0, 255);
                    case 7:
                        return Color.Argb(255, 0, 128, 0);
                    case 8:
                        return Color.Argb(255, 0, 128, 128);
                    case 9:
                        return Color.Argb(255, 0, 0, 128);
                    case 10:
                        return Color.Argb(255, 128, 0, 128);
                    case 11:
                        return Color.Argb(255, 255, 255, 0);
                    case 12:
                        return Color.Argb(255, 32, 32, 32);
                    case 13:
                        return Color.Argb(255, 255, 153, 0);
                    case 14:
                        return Color.Argb(255, 128, 128, 128);
                    default:
                        return Color.Argb(255, 128, 128, 128);
                }
            }

            /// <summary>
            /// Reads K-Style.txt lines of the form name,colourIndex,width,symbol and ignores lines
            /// with fewer than four fields. Colour indexes below 16 go through Qcolor; larger ones
            /// leave the colour red. A non-numeric field makes Convert.ToInt32 throw, and nothing
            /// here catches it, so the exception leaves the constructor.
            /// </summary>
            private void LoadOverlayStyle()
            {
                String sString = SelteTia.SelteTia.GetPELRITOFolder() + "/K-Style.txt";
                if (!File.Exists(sString))
                {
                    return;
                }

                StreamReader sr = new StreamReader(sString);
                while (true)
                {
                    String sBuff = sr.ReadLine();
                    if (sBuff == null)
                    {
                        break;
                    }
                    string[] sFlds = sBuff.Split(',');
                    if (sFlds.GetLength(0) > 3)
                    {
                        Color c = Color.Red;
                        int i = Convert.ToInt32(sFlds[1]);
                        int ti = Convert.ToInt32(sFlds[2]);
                        int iSym = Convert.ToInt32(sFlds[3]);

                        if (i < 16)
                        {
                            c = Qcolor(i);
                        }
                        _lstStyles.Add(new OverlayStyles(sFlds[0], c, ti,iSym));
                    }
                }
                sr.Close();
            }

            /// <summary>
            /// Inspects the first group record. A type other than 0 means there is no
            /// overall-extent header, so the stream is rewound and the caller's loop reads that
            /// record as an ordinary group. A type-0 record is a header: the stream is left just
            /// after it, so the caller skips it. The method then returns false only when the
            /// header's box lies wholly outside the window, and a box that merely touches an edge
            /// counts as outside.
            /// </summary>
            bool isGroupInWindow(BinaryReader brGRP, dPoint WinMin, dPoint WinMax)
            {
                brGRP.BaseStream.Seek(0, SeekOrigin.Begin);
                pmpGroup grp = new pmpGroup(brGRP);
                if (grp.GRPtype != 0) // << Not the original minimap...
                {
                    brGRP.BaseStream.Seek(0, SeekOrigin.Begin);
                    return true;
                 }
                if ((grp.dptMax.X <= WinMin.X)||(grp.dptMin.X >= WinMax.X)||(grp.dptMax.Y <= WinMin.Y)||(grp.dptMin.Y >= WinMax.Y))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            /// <summary>
            /// Outlines a group's box in yellow with both diagonals. The min point maps to the
            /// bottom-left pixel and the max point to the top-right, which is why the Rect is built
            /// as (min.X, max.Y, max.X, min.Y), keeping top above bottom.
            /// </summary>
            private void DrawGRPExtents(Canvas g, pmpGroup mapGrp)
            {
                Paint bluePen = new Paint();
                bluePen.SetARGB(255, 255, 255, 0);
                bluePen.SetStyle(Paint.Style.Stroke);
                bluePen.StrokeWidth = 1;

                Point t = new Point();
                t = MapToPixel(mapGrp.dptMin);
                Point t2 = new Point();
                t2 = MapToPixel(mapGrp.dptMax);

                Android.Graphics.Rect r= new Android.Graphics.Rect(t.X, t2.Y, t2.X, t.Y);
                g.DrawRect(r, bluePen);

                g.DrawLine(r.Left, r.Bottom, r.Right, r.Top, bluePen);
                g.DrawLine(r.Left, r.Top, r.Right, r.Bottom, bluePen);
            }

            /// <summary>
            /// Returns a temp copy of one archive member, named "&lt;bag base
            /// name&gt;+&lt;member&gt;" in the vector temp folder. An existing copy is returned as
            /// is, so the first extraction serves every later draw. The directory is read as
            /// 28-byte entries from the start, and an empty name returns "". When the archive does
            /// not exist, a loose file with the member's name beside it is copied instead, and the
            /// output path is returned whether or not that copy happened.
            /// </summary>
            private string ExtractFromBAG(string sBAG, string sMMfile)
            {
                // The "+" separator is what OverlayPen later splits on to recover the archive name
                // from this path.
                string sOutFile = _sVectorMapTemp + "/" + Path.GetFileNameWithoutExtension(sBAG) + "+" + sMMfile;
                
                if( File.Exists( sOutFile))
                {
                        return sOutFile ;
                }
                

                if (File.Exists(sBAG))
                {
                    BinaryReader br = new BinaryReader(new FileStream(sBAG, FileMode.Open, FileAccess.Read,FileShare.ReadWrite));

                    bool bFound = false;
                    BagEntry pBAG=new BagEntry();
                    do
                    {
                        BagEntry bag = new BagEntry(br);
                        if (bag.filename.Length == 0)
                        {
                            br.Close();
                            return "";
                        }
                        if (bag.filename == sMMfile)
                        {
                            bFound = true;
                            pBAG = bag;
                        }
                    }
                    while (bFound == false);

                    // fStart is an absolute archive offset, so the seek is from the beginning
                    // however far the directory scan has read.
                    br.BaseStream.Seek(pBAG.fStart, SeekOrigin.Begin);
                    byte[] data = br.ReadBytes(pBAG.fLen);

                    BinaryWriter bw = new BinaryWriter(new FileStream(sOutFile, FileMode.OpenOrCreate, FileAccess.Write,FileShare.ReadWrite));
                    bw.Write(data);
                    bw.Close();
                    br.Close();
                }
                else
                {
                    string sFile = Path.GetDirectoryName(sBAG) + "/" +sMMfile;
                    if (File.Exists(sFile))
                    {
                        File.Copy(sFile,sOutFile);
                    }
                }
                return sOutFile;
            }

            /// <summary>
            /// Tests each axis separately to see whether the polyline's pixel extent reaches into
            /// the window. The first point fixes which side each axis starts on, and any later
            /// point lying on the window side of 0 or of the window size marks that axis in. The
            /// method returns true once both axes are marked, which amounts to the polyline's
            /// bounding box overlapping the window. Example in 800x600: (-10,50) then (900,50)
            /// starts left on X and inside on Y, and the second point's X above 0 makes the result
            /// true.
            /// </summary>
            private bool isPolylineOnScreen(Point[] pixArray, int iNodes)
            {
                bool bXInWindow = false;
                bool bYInWindow = false;
                bool bXLessThan = false;
                bool bXMoreThan = false;
                bool bYLessThan = false;
                bool bYMoreThan = false;

                if (pixArray[0].X < 0)
                {
                    bXLessThan = true;
                }
                else if (pixArray[0].X > _winPixSize.X)
                {
                    bXMoreThan = true;
                }
                else
                {
                    bXInWindow = true;
                }

                if (pixArray[0].Y < 0)
                {
                    bYLessThan = true;
                }
                else if (pixArray[0].Y > _winPixSize.Y)
                {
                    bYMoreThan = true;
                }
                else
                {
                    bYInWindow = true;
                }

                if (bXInWindow & bYInWindow)
                {
                    return true;
                }
                for (int i = 1; i < iNodes; i++)
                {
                    if (!bXInWindow)
                    {
                        if (bXLessThan)
                        {
                            if (pixArray[i].X > 0)
                            {
                                bXInWindow = true;
                            }
                        }
                        if (bXMoreThan)
                        {
                            if (pixArray[i].X < _winPixSize.X)
                            {
                                bXInWindow = true;
                            }
                        }
                    }

                    if (!bYInWindow)
                    {
                        if (bYLessThan)
                        {
                            if (pixArray[i].Y > 0)
                            {
                                bYInWindow = true;
                            }
                        }
                        if (bYMoreThan)
                        {
                            if (pixArray[i].Y < _winPixSize.Y)
                            {
                                bYInWindow = true;
                            }
                        }
                    }

                    if (bXInWindow & bYInWindow)
                    {
                        return true;
                    }
                }
                return false;
            }


            /// <summary>
            /// Chooses an area's fill colour from its feature code. The make byte picks variants
            /// for codes 7, 11, 15 and 21, and the theme byte for code 10. Codes 254 and 255 set
            /// the flag the caller passes in as its skip flag, so those areas are not drawn;
            /// unknown codes get dark red. Only svBrush's colour changes, and the caller reads it
            /// back for the fill.
            /// </summary>
            private void ApplyOSstyleBrush(mmEntityHeader mmHead, ref Paint svBrush, ref bool bSurplessPoly)
            {
                Color Cream = Color.Rgb(255, 255, 204);
                Color White = Color.Rgb(204, 204, 204);
                Color Undefined = Color.DarkRed;
                Color Brush =new Color();

                switch (mmHead.inxFeatureCode)
                {
                    case 0 : //Named Area
	                    Brush = Cream;
	                    break;
                    case 1 : //Gate
	                    Brush = Cream;
	                    break;
                    case 2 : //Multiple Surface
  	                    Brush = Color.Rgb(255, 255, 204);
  	                    break;
                    case 3 : //Named Road	
	                    Brush = Color.Rgb(255, 255, 204);
	                    break;
                    case 4 : //Structure (Building)	
	                    Brush = Color.Rgb(255, 204, 153);
	                    break;
                    case 5 : //Named Water Area	
	                    Brush = Color.Rgb(255, 255, 204);
                        Brush = Color.Purple;
	                    break;
                    case 6 : //Tree Feature	
	                    Brush = Cream;
	                    break;
                    case 7 : //Road	
	                    if (mmHead.inxMake == 0)
	                    {
                            Brush = Color.Rgb(153, 153, 153);
	                    }
                        else if (mmHead.inxMake == 1)
                        {
                            Brush = Color.Rgb(255, 255, 204);
                        }
                        else if (mmHead.inxMake == 2)
                        {
                            Brush = Color.Rgb(153, 204, 153);
                        }
                        else
                        {
                            Brush = Color.Rgb(255, 255, 204);
                        }
	                    break;
                    case 8 : //Path	
	                    Brush = Color.Rgb(204, 204, 204);
	                    break;
                    case 9 : //Ferry Route	
	                    Brush = Color.Rgb(153, 255, 255);
	                    break;
                    case 10 : //Vegetation Boundary	
	                    Brush = Undefined;
	                    if (mmHead.inxTheme == 6)
	                    {
	                        Brush = White;
	                    }
	                    break;
                    case 11 : //Track	
	                    if (mmHead.inxMake == 0)
	                    {
	                        Brush = Color.Rgb(153, 153, 153);
	                    }
                        else if (mmHead.inxMake == 1)
                        {
                            Brush = Color.Rgb(255, 255, 204);
                        }
                        else if (mmHead.inxMake == 2)
                        {
                            Brush = Color.Rgb(153, 204, 153);
                        }
                        else
                        {
                            Brush = Color.Rgb(255, 255, 204);
                        }
                        break;
                    case 12 : //Section of a Ways	
	                    Brush = Color.Rgb(204, 255, 204);
	                    break;
                    case 13 : //Ways Boundary Single Structure	
	                    Brush = Cream;
                        break;
                    case 14 : //Glasshouse	
	                    Brush = Cream;
	                    break;
                    case 15 : //Roadside	
	                    if (mmHead.inxMake == 0)
	                    {
                            Brush = Color.Rgb(153, 153, 153);
	                    }
	                    else if (mmHead.inxMake == 1)
	                    {
	                        Brush = Color.Rgb(255, 255, 204);
	                    }
	                    else
	                    {
	                        Brush = Color.Rgb(255, 255, 204);
	                    }
	                    break;
                    case 16 : //Surface Water Area	
	                    Brush = Cream;
                        Brush = Color.Purple;
                        Brush = Color.Rgb(153, 153, 153);
	                    break;
                    case 17 : //Landform Area	
	                    Brush = Cream;
	                    break;
                    case 18 : //Landform Line	
	                    Brush = Cream;
	                    break;
                     case 19 : //Contours	
	                    Brush = Cream;
	                    break;
                    case 20 : //Boundaries	
	                    Brush = Cream;
	                    break;
                    case 21 : //Railtrack
	                    if (mmHead.inxMake == 1)
	                    {
                            Brush = Color.Rgb(153, 204, 255);
                        }
	                    else
	                    {
	                        Brush = Color.Rgb(153, 153, 153);
	                    }
	                    break;
                   case 255 : //GPS
	                    bSurplessPoly = true;
	                    break;
                    case 254 : //GPS
	                    bSurplessPoly = true;
	                    break;
                       default : 
                        Brush = Undefined;
                        break;
                }
                svBrush.Color = Brush ;
            }

      
            /// <summary>
            /// Draws every area entity of one member file. An area holds no coordinates of its own:
            /// each polygon lists references to polylines in "&lt;FileNum&gt;L.PMM" members of the
            /// same archive. Each reference is resolved by extracting that member, seeking to the
            /// stored offset and decoding the line found there. The segments are joined into one
            /// point array per area, which is filled with the feature colour and outlined in grey
            /// unless full line work is on. Any exception, such as one from a truncated file, ends
            /// the whole file silently through the catch.
            /// </summary>
            private void DrawIndividualMasterMapAreaFile(Canvas g, string sBAG, string sMMfile, dPoint winMin, dPoint winMax)
            {
                try
                {
                    // The outline is stroked grey. Only the colours of these Paints are used,
                    // because CanvasFillPolly takes a colour rather than a Paint.
                    Paint BlackPen = new Paint();
                    BlackPen.Color = Color.Gray;
                    BlackPen.SetStyle(Paint.Style.Stroke);
                    BlackPen.StrokeWidth = 1;

                    Paint svBrush = new Paint();
                    svBrush.Color = Color.PaleGreen;
                    svBrush.SetStyle(Paint.Style.Stroke);
                    svBrush.StrokeWidth = 1;

                    FileStream fs = new FileStream(sMMfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader fp = new BinaryReader(fs);
                    // Constructed to move the reader past the 41-byte file header.
                    mmFileHeader fh = new mmFileHeader(fp);
                    
                    while (true)
                    {
                        mmEntityHeader mmHead = new mmEntityHeader(fp);
                        if (mmHead.mmEntityType == 99)
                        {
                            break;
                        }
                        if (mmHead.mmEntityType == 4) //Area
                        {
                            Point[] pArray=null;
                            int localIndex = 0;
                            Point pLast = new Point();

                            bool bSkip = false;
                            bool bFullLineWorkLocal = false;
                            bool bSurlessPoly = false;

                            // Read before any skip test so that the reader sits on the first
                            // polygon's segment count. The segment references below are consumed
                            // even for skipped areas, which keeps the stream aligned on the next
                            // entity.
                            mmAreaHeader ah = new mmAreaHeader(fp);
                                                       
                            ApplyOSstyleBrush(mmHead, ref svBrush, ref bSkip);

                            // The comparisons are strict, so an area whose box only touches the
                            // window edge is still processed.
                            if (ah.entMax.X < winMin.X)
                            {
                                bSkip = true;
                            }
                            if (ah.entMin.X > winMax.X)
                            {
                                bSkip = true;
                            }
                            if (ah.entMax.Y < winMin.Y)
                            {
                                bSkip = true;
                            }
                            if (ah.entMin.Y > winMax.Y)
                            {
                                bSkip = true;
                            }
                            // The theme filters follow the scale flags: with _bRoadSideOnly only
                            // theme 4 is drawn, and with _bRoadAndBuildOnly themes 3 and 4.
                            if (_bRoadSideOnly)
                            {
                                if (mmHead.inxTheme != 4)
                                {
                                    bSkip = true;
                                }
                            }
                            if (_bRoadAndBuildOnly)
                            {
                                if (mmHead.inxTheme != 4 & mmHead.inxTheme != 3)
                                {
                                    bSkip = true;
                                }
                            }

                            if (_bRoadFillOnly)
                            {
                                if (mmHead.inxTheme != 4 & mmHead.inxTheme != 3)
                                {
                                    bSurlessPoly = true;
                                }
                            }

                            // Under full line work the area outline is left to the line files.
                            // Areas with several polygons also turn the outline off below, because
                            // the joining edges would show.
                            if (_bFullLineWork)
                            {
                                bFullLineWorkLocal = true;
                            }

                            for (int i = 0; i < ah.PolygonCnt; i++)
                            {
        		                // The count and every 16-byte reference are read whether or not
        		                // the area is skipped; skipping only avoids opening the referenced
        		                // line files.
        		                short iStrokes = fp.ReadInt16(); // read the number of strokes in this polygon
        		                //Now get the fat polyline representation
        		                for (int ipolyindex = 0; ipolyindex < iStrokes; ipolyindex++)
        		                {
                                    mmAreaSegmentInx mmAreaSeg = new mmAreaSegmentInx(fp);
                   
                                    if (!bSkip)
                                    {
                                        // Each reference may point into a different line member,
                                        // so each can trigger an extraction; after the first time,
                                        // the temp copy is reused.
                                        string sFilename = mmAreaSeg.FileNum.ToString() + "L.PMM";
                                        string sPathFile = ExtractFromBAG(sBAG, sFilename);
                                        if (sPathFile.Length > 0)
                                        {
                                            BinaryReader frp = new BinaryReader(new FileStream(sPathFile, FileMode.Open, FileAccess.Read,FileShare.ReadWrite));

                                            frp.BaseStream.Seek(mmAreaSeg.fpos, SeekOrigin.Begin);
						                
                                            mmEntityHeader rmmHeadt = new mmEntityHeader(frp);

                                            // Only line-type entities (2 and 5) supply points; a
                                            // reference that lands on any other type adds nothing,
                                            // though the reference itself has been read.
                                            if ((rmmHeadt.mmEntityType == 2) || (rmmHeadt.mmEntityType == 5)) // polyline
                                            {
                                                // A stored line is a start point as two doubles
                                                // followed by iPts-1 deltas, each a pair of 16-bit
                                                // integers in hundredths of a map unit. Example:
                                                // start (100.00, 50.00) with delta (250, -40) gives
                                                // (102.50, 49.60).
                                                short iPts = frp.ReadInt16();

                                                dPoint dpt = new dPoint(frp);
                                                // The first segment sizes the array exactly. Later
                                                // segments grow it by their point count plus one
                                                // spare slot, which is where the join back to pLast
                                                // is written after a later polygon.
                                                if (localIndex == 0) //only set the size of the array the first time through 
                                                {
                                                    pArray = new Point[(int)iPts];
                                                }
                                                else // reset the size of the array after that
                                                {
                                                    Array.Resize(ref pArray, localIndex + iPts+1);
                                                }
                                                pArray[localIndex] = MapToPixel(dpt);

                                                // dpt is changed in place, so each delta is added to
                                                // the previous vertex, not to the start point.
                                                for (short tLoop = 1; tLoop < iPts; tLoop++)
                                                {
                                                    double dTx = frp.ReadInt16();
                                                    double dTy = frp.ReadInt16();
                                                    dpt.X += dTx / 100;
                                                    dpt.Y += dTy / 100;
                                                    pArray[localIndex + tLoop] = MapToPixel(dpt);
                                                }

                                                localIndex += iPts;
                                            }
                                            frp.Close();
                                        }
                                        else
                                        {
                                            // An unavailable line member marks the whole area as
                                            // skipped, so its remaining references are only read
                                            // past.
                                            bSkip = true;
                                        }
                                    }
                                }
                                // After the first polygon, its last point is kept in pLast. After
                                // each later polygon, that point is appended, which returns the
                                // path to the first polygon before the next one starts.
                                if (!bSkip)
                                {
                                    if (i == 0)
                                    {
                                        pLast = pArray[localIndex - 1];
                                    }
                                    else
                                    {
                                        pArray[localIndex] = pLast;
                                        localIndex += 1;
                     
                                        bFullLineWorkLocal = true;
                                    }
                               }
                    
        		            }
        		            if (pArray != null)
        		            {
        		                if (localIndex > 1) // only draw polys with two points or more
        		                {
                                    // Trimming drops the unused spare slots, which would otherwise
                                    // send default (0,0) points to CanvasFillPolly.
                                    Array.Resize(ref pArray, localIndex);
                                    if (!bSurlessPoly)
        		                    {
        					            CanvasFillPolly(g, pArray, svBrush.Color, true, 1);
        		                    }
        		                    if (!bFullLineWorkLocal)
        		                    {
                                        CanvasFillPolly(g, pArray, BlackPen.Color, false, 1);
        		                    }
                                }
                            }
                            pArray = null;
                        }
                    }
                    fp.Close();
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Applies a K-Style.txt entry to the pen for a whole line file. The extracted file
            /// name, minus its extension, is cut at the "+" that ExtractFromBAG inserted, leaving
            /// the archive's base name. There is no break, so the last matching entry wins; with no
            /// match the pen and symbol keep the caller's defaults. A "+" at position 0 is not cut.
            /// </summary>
            void OverlayPen(ref Paint svPen, ref int iSym, string sMMFile)
            {
                string s = Path.GetFileNameWithoutExtension(sMMFile);
                int i = s.IndexOf("+");
                if (i > 0)
                {
                    s = s.Substring(0, i);
                }

                foreach (OverlayStyles o in _lstStyles)
                {
                    if (s == o.sOverlay)
                    {
                        svPen.Color = o.cColor;
                        svPen.StrokeWidth = o.Width;
                        iSym = o.Symbol;
                    }
                }
            }

   
            /// <summary>
            /// Halves each coordinate in place with integer division, which truncates toward zero,
            /// so (-7, 5) becomes (-3, 2). Point is a struct, and assigning through the array index
            /// updates the stored element.
            /// </summary>
            void ScalePointarray(Point[] ptArray)
            {
                for (int i = 0; i <= ptArray.Length - 1; i++)
                {
                    ptArray[i].X = ptArray[i].X / 2;
                    ptArray[i].Y = ptArray[i].Y / 2;
                }
            }
            /// <summary>
            /// Adds pOrigin to every point in place, turning symbol offsets into canvas positions.
            /// </summary>
            void ptArrayMove(Point[] ptArray, Point pOrigin)
            {
                for (int i = 0; i <= ptArray.GetLength(0) - 1; i++)
                {
                    ptArray[i].X = pOrigin.X + ptArray[i].X;
                    ptArray[i].Y = pOrigin.Y + ptArray[i].Y;
                }
            }

            /// <summary>
            /// Appends one line to Report.csv in the vector temp folder, opening and closing the
            /// file on every call; the line reader calls it once per drawn point symbol.
            /// </summary>
            private void AddToReport(string sLine)
            {
                StreamWriter sw = new StreamWriter( _sVectorMapTemp + "/Report.csv", true);
                sw.WriteLine(sLine);
                sw.Close();
            }

            /// <summary>
            /// Draws symbol templates as pixel offsets from p, with negative Y above p. Symbol 1 is
            /// a pin with its tip at p, filled in c and then outlined in black; 2 is a 24-pixel
            /// square; 3 and 4 are discs of radius 3 and 5, with 4 also outlined in c. Symbol 5 is
            /// a diamond, 6 an upward triangle, and 7 a black 8-pixel dash that ignores c. Any
            /// other number draws nothing.
            /// </summary>
            void DrawVectorSymbol(Canvas gBuffer, Point p, int iSymbolNum, Color c)
            {

                bool bShrink = false;
                if (iSymbolNum == 1)
                {
                    Point[] ptArrow = new Point[] { new Point(-12, -24), new Point(0, 0), new Point(12, -24),
						new Point(8, -28),new Point(0, -30),new Point(-8, -28),new Point(-12, -24) };

                    if (bShrink)
                    {
                        ScalePointarray(ptArrow);
                    }
                    ptArrayMove(ptArrow, p);
                    CanvasFillPolly(gBuffer, ptArrow, c, true, 1);

                    Point[] ptArrow2 = new Point[] { new Point(-12, -24), new Point(0, 0), new Point(12, -24),
						new Point(8, -20),new Point(0, -18),new Point(-8, -20),new Point(-12, -24),
						new Point(-8, -28),new Point(0, -30),new Point(8, -28),new Point(12, -24) };
                    if (bShrink)
                    {
                        ScalePointarray(ptArrow2);
                    }
                    ptArrayMove(ptArrow2, p);
                    CanvasFillPolly(gBuffer, ptArrow2, Color.Black, false, 1);
                }
                else if (iSymbolNum == 2)
                {
                    Point[] ptArrow = new Point[] { new Point(-12, -12), new Point(12, -12), new Point(12, 12), new Point(-12, 12), new Point(-12, -12) };
                    if (bShrink)
                    {
                        ScalePointarray(ptArrow);
                    }
                    ptArrayMove(ptArrow, p);
                    CanvasFillPolly(gBuffer, ptArrow, c, true, 1);
                }
                else if (iSymbolNum == 3)
                {
                    int iRad = 3;
                    if (bShrink)
                    {
                        iRad = 2;
                    }
                    CanvasFillCircle(gBuffer, p, iRad, c, true);
                }
                else if (iSymbolNum == 4)
                {
                    int iRad = 5;
                    if (bShrink)
                    {
                        iRad = 3;
                    }
                    CanvasFillCircle(gBuffer, p, iRad, c, true);
                    CanvasFillCircle(gBuffer, p, iRad, c, false);
                }
                else if (iSymbolNum == 5)
                {
                    Point[] ptArrow = new Point[] { new Point(-8, 0), new Point(0, -12), new Point(8, 0), new Point(0, 12), new Point(-8, 0) };
                    if (bShrink)
                    {
                        ScalePointarray(ptArrow);
                    }
                    ptArrayMove(ptArrow, p);
                    CanvasFillPolly(gBuffer, ptArrow, c, true, 1);
                }
                else if (iSymbolNum == 6)
                {
                    Point[] ptArrow = new Point[] { new Point(0, -8), new Point(8, 8), new Point(-8, 8) };
                    if (bShrink)
                    {
                        ScalePointarray(ptArrow);
                    }
                    ptArrayMove(ptArrow, p);
                    CanvasFillPolly(gBuffer, ptArrow, c, true,1);
                }
                else if (iSymbolNum == 7)
                {
                    Point[] ptArrow = new Point[] { new Point(-4, 0), new Point(4, 0) };

                    if (bShrink)
                    {
                        ScalePointarray(ptArrow);
                    }
                    ptArrayMove(ptArrow, p);
                    CanvasFillPolly(gBuffer, ptArrow, Color.Black, false,1);
                }
            }

            /// <summary>
            /// True when any RGB channel is above zero. Alpha is ignored, so black of any opacity
            /// counts as uncoloured.
            /// </summary>
            bool isColoured(Color c)
            {
                if ((c.R > 0) ||( c.G > 0) || (c.B > 0))
		        {
			        return true;
		        }
                return false;
            }

            /// <summary>
            /// Draws the type-2 entities of one line member and steps over type-5 records. When
            /// bRealOS is set, this method draws only under full line work, leaving coarser views
            /// to the area fills. The pen starts grey at width 1 with symbol 4, takes the archive's
            /// K-Style.txt entry, and may be recoloured per entity from the .COL table. Those
            /// per-entity changes stay on the shared pen for later entities that do not set them
            /// again.
            /// </summary>
            private void DrawIndividualMasterMapLineFile(Canvas g, string sMMfile, dPoint winMin, dPoint winMax, bool bRealOS)
            {
                try
                {
                    if (bRealOS & !_bFullLineWork)
                    {
                        return;
                    }

                    Paint BlackPen = new Paint();
                    BlackPen.Color = Color.Gray;
                    BlackPen.SetStyle(Paint.Style.Stroke);
                    BlackPen.StrokeWidth = 1;

                    // Symbol 4 is the point symbol used when neither K-Style.txt nor a .COL row
                    // sets one.
                    int iSym = 4;
                    OverlayPen(ref BlackPen, ref iSym, sMMfile);

                    FileStream fs = new FileStream(sMMfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader fp = new BinaryReader(fs);
                    mmFileHeader fh = new mmFileHeader(fp);

                    while (true)
                    {
                        mmEntityHeader mmHead = new mmEntityHeader(fp);
                        if (mmHead.mmEntityType == 99)
                        {
                            break;
                        }

                        bool bSkipEnt = false;
                        switch (mmHead.mmEntityType)
                        {
                            case 2 : //Line
			                    // All points are decoded before any skip test, so the reader
			                    // always ends on the next entity header, even for skipped lines.
			                    short iPts = (fp.ReadInt16());
			                    dPoint dpt = new dPoint(fp);
			                    Point[] pArray = new Point[(int)iPts];
			                    pArray[0] = MapToPixel(dpt);
                                for (short i = 1; i < iPts; i++)
                                {
                                    double dTx = fp.ReadInt16();
                                    double dTy = fp.ReadInt16();
                                    dpt.X += dTx / 100;
                                    dpt.Y += dTy / 100;
                                    pArray[i] = MapToPixel(dpt);
                                }
                                if ((mmHead.inxFeatureCode == 254) | (mmHead.inxFeatureCode == 255) | (mmHead.inxFeatureCode == 6)) //GPS lines & tree boundaries or tech/audit lines
                                {
                                   bSkipEnt = true;
                                }
                                if (bSkipEnt)
                                {
                                    continue;
                                }
                                if (isPolylineOnScreen(pArray, iPts) == false)
                                {
                                    continue;
                                }

					            // iCode selects a .COL row only for theme 255 and only when a .COL
					            // was loaded; -1 means no per-entity style. The make byte loses 32
					            // when it is at least 32, then 16 when it is at least 16, then 1
					            // when it is above 0, so 0 and 1 both select row 0. Example: make
					            // 50 gives 18, then 2, then row 1.
					            int iCode=-1;
					            if (mmHead.inxTheme == 255 & _myOverlayStyles.Count >0)
					            {
					                iCode = mmHead.inxMake;
					                if (iCode >= 32)
					                {
					                    iCode = iCode - 32; //For z ordering.
					                }
					                if (iCode >= 16)
					                {
					                    iCode = iCode - 16; //For z ordering.
					                }
					                if (iCode > 0)
					                {
					                    iCode = iCode - 1;
					                }
					            }

					            if (iPts > 1)
					            {
					                if ((iCode >= 0) & (iCode < _myOverlayStyles.Count ))
					                {
						                // Force-fill draws the line as a filled shape in the style
						                // colour, and the assignment inside the call also sets the
						                // pen colour for the stroke below. The fill happens before
						                // the optimisation check, so it still appears when the
						                // stroke is later skipped.
						                if (_myOverlayStyles[iCode].bForceFill)
						                {
							                CanvasFillPolly(g, pArray, BlackPen.Color = _myOverlayStyles[iCode].cColor, true, 1);
						                }
						                else
						                {
							                BlackPen.Color = _myOverlayStyles[iCode].cColor;
						                }
						                // When optimising a zoomed-out view (scale above 1), lines
						                // whose style colour is not black are not stroked.
						                if (_bOptimiseLargeScaleMaps & (_dScale > 1) & isColoured(BlackPen.Color))
						                {
							                bSkipEnt = true;
						                }
						
						                // Line style 1 is a 1-pixel stroke; 2 is a density-scaled
						                // 3-unit stroke; 3 adds density-scaled 5-unit dots at both
						                // ends and a 3-unit stroke. Style 0, or any other value,
						                // keeps whatever width the pen already has.
						                if (_myOverlayStyles[iCode].iLineStyle == 1)
						                {
							                BlackPen.StrokeWidth = 1;
						                }
						                else if (_myOverlayStyles[iCode].iLineStyle == 2)
						                {
							                BlackPen.StrokeWidth = ResolutionIndependeantWidth(3);
						                }
						                else if (_myOverlayStyles[iCode].iLineStyle == 3)
						                {
                                            int iRad = Convert.ToInt32(ResolutionIndependeantWidth(5));
                                            CanvasFillCircle(g,pArray[0],iRad,BlackPen.Color,true);
							                CanvasFillCircle(g, pArray[iPts-1], iRad, BlackPen.Color, true);
							                BlackPen.StrokeWidth = ResolutionIndependeantWidth(3);
                                        }
                                    }
                     
                                    if (bSkipEnt)
        			                {
        				                continue;
        			                }
                                    CanvasFillPolly(g,pArray,BlackPen.Color,false,BlackPen.StrokeWidth);
                                }
                                else if (iPts == 1)
                                {
                                    // A single-point entity draws a symbol instead. When
                                    // optimising, such entities are dropped above scale 0.5, a
                                    // lower threshold than the 1 used for lines.
                                    bool bSkipVectSymbol = false;
                                    if (_bOptimiseLargeScaleMaps & (_dScale > 0.5))
                                    {
                                        bSkipVectSymbol = true;
                                    }
                                    if (bSkipVectSymbol) { continue; }; //skip small point symbols when optimising.

                                    if ((iCode >= 0) & (iCode < _myOverlayStyles.Count))
                                    {
                                        BlackPen.Color = _myOverlayStyles[iCode].cColor;
                                        iSym = _myOverlayStyles[iCode].Symbol;
                                    }
                                    // The drawn point's map coordinates go to Report.csv with
                                    // three decimals, for example "1234.500,987.250".
                                    AddToReport(dpt.X.ToString("0.000") + "," + dpt.Y.ToString("0.000"));

                                    DrawVectorSymbol(g, pArray[0], iSym, BlackPen.Color);
                                }
                                break;
         		                case 5 :
			                        short iPtsp =(fp.ReadInt16());
                                    {
                                        // Steps over a type-5 body: a 16-byte start point plus 4
                                        // bytes per further vertex. Example: 3 vertices skip 16 +
                                        // 8 = 24 bytes.
                                        long skipPos = 16 + 4*(iPtsp - 1);
                                        fp.BaseStream.Seek(skipPos,SeekOrigin.Current);
                                    }
                                    break;
     
                        }
                    } // while
                    fp.Close();
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Scales a style width by a density step: 1 up to density 0.75, 2 up to 2.5, and 3
            /// above that. Example: density 2.0 with width 5 gives 10; density 3.0 with width 15
            /// gives 45.
            /// </summary>
            public float ResolutionIndependeantWidth(int iStyleWidth)
            {
                float fWidth = 1;
                if (_fDen <= 0.75f)
                {
                    fWidth = 1;
                }
                else if (_fDen <= 1.5)
                {
                    fWidth = 2;
                }
                else if (_fDen <= 2.5)
                {
                    fWidth = 2;
                }
                else if (_fDen <= 3.5)
                {
                    fWidth = 3;
                }
                else
                {
                    fWidth = 3;
                }
                return fWidth * Convert.ToSingle(iStyleWidth);
            }

            /// <summary>
            /// Text at most 3 pixels high is replaced by the black 8-pixel dash of symbol 7. Larger
            /// text is drawn with a fresh Paint, so it uses Android's default black whatever c is,
            /// with its baseline at y.
            /// </summary>
            private void DrawMapAnnotationText(Canvas g, string sText, Color c, int x, int y, int pixHgt)
            {
                if (pixHgt > 3)
                {
                    Paint BlackPen = new Paint();
                    BlackPen.TextSize = pixHgt;
                    g.DrawText(sText, x, y, BlackPen);
                }
                else
                {
                    DrawVectorSymbol(g, new Point(x, y), 7, c);
                }
            }
     
            /// <summary>
            /// Draws the type-3 text entities of one member. When optimising, or when bRealOS is
            /// set, nothing is drawn above scale 1. Each text header is followed by ilen - 20 ASCII
            /// bytes, so ilen 32 gives 12 characters. The height is in tenths of a map unit and
            /// becomes pixels through m2pix: height 25 at scale 0.1 is 2.5 units, or 25 pixels.
            /// </summary>
            private void DrawIndividualMasterMapTextFile(Canvas g, string sMMfile, dPoint winMin, dPoint winMax, bool bRealOS, double dScale)
            {
                try
                {
                    if ((_bOptimiseLargeScaleMaps | bRealOS) & (_dScale > 1))
                    {
                        return;
                    }

                    FileStream fs = new FileStream(sMMfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader fp = new BinaryReader(fs);
                    mmFileHeader fh = new mmFileHeader(fp);

                    while (true)
                    {
                        mmEntityHeader mmHead = new mmEntityHeader(fp);
                        if (mmHead.mmEntityType == 99)
                        {
                            break;
                        }
                        switch (mmHead.mmEntityType)
                        {
                            case 3 :  //Text
		                        mmTextHeader th = new mmTextHeader(fp);

                                // ReadBytes moves past the string, so the next pass of the loop
                                // starts on the next entity header.
                                byte[] temp = fp.ReadBytes(mmHead.ilen - 20);
        		                string sText = Encoding.ASCII.GetString(temp,0,mmHead.ilen - 20);

		                        Point cPP = new Point();
		                        cPP = MapToPixel(th.Anchor);
                                 
		                        double tHgt = Convert.ToDouble(th.Height);
                                tHgt /= 10;
                                int pixtHeight = m2pix(tHgt);

		                        // Orientation 0 draws level text; any other value is in tenths of
		                        // a degree, so 450 draws the text at 45 degrees.
		                        if (th.iOrien == 0)
		                        {
			                        DrawMapAnnotationText(g, sText, Color.Black, cPP.X, cPP.Y, pixtHeight);
		                        }
		                        else
		                        {
		                            double Brg = Convert.ToDouble(th.iOrien);
		                            Brg /= 10;
                     	            DrawMapAngledAnnotationTextWIN32(g, sText, Color.Black , cPP.X, cPP.Y, pixtHeight, Brg, dScale);
                                }
                                break;
                        }
                    }
                    fp.Close();
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Moves the canvas origin to the anchor and rotates by the negative bearing, which
            /// turns the text counter-clockwise. The text is drawn with its baseline half a text
            /// height above the anchor in the rotated frame. The rotation is undone before the
            /// translation, the reverse of the order they were applied; undoing them the other way
            /// round would leave later drawing on the shared canvas shifted and turned.
            /// </summary>
            private void DrawMapAngledAnnotationTextWIN32(Canvas g, string s, Color black, int x, int y, int pixHgt, double dBrg, double dscale)
            {
                if (pixHgt > 3)
                {
                    int xoffset = 0;
                    int yoffset = pixHgt / 2;

                    g.Translate(x, y);
                    g.Rotate(-Convert.ToSingle( dBrg));

                    Paint BlackPen = new Paint();

                    BlackPen.Color = Color.Black;
                    BlackPen.SetStyle(Paint.Style.Fill);
                    BlackPen.StrokeWidth = 1;
                    BlackPen.TextSize = pixHgt;

                    g.DrawText(s, xoffset, -yoffset, BlackPen);

                    // restore back the old state
                    g.Rotate(Convert.ToSingle(dBrg));
                    g.Translate(-x, -y);
                }
                else
                {
                    DrawVectorSymbol(g, new Point(x, y), 7, black);
                }
            }

      
            /// <summary>
            /// Sets the theme filters and line-work mode from _dScale against a base of 1, or 2
            /// when _bIs320 is set. Above the base, _bRoadSideOnly is set; above half the base,
            /// _bRoadAndBuildOnly; below a quarter of it, _bFullLineWork. Example with base 1:
            /// scale 0.75 sets _bRoadAndBuildOnly, 0.3 sets no flag, and 0.2 sets full line work.
            /// </summary>
            private void SetRedrawStyles()
            {
                int iUse = 1;
                _bRoadSideOnly = false;
                _bRoadAndBuildOnly = false;
                _bFullLineWork = false;

                double dScale = 1;
                if (_bIs320)
                {
                    dScale = 2;
                }

                if (iUse != 0)
                {
                    if (_dScale > dScale)
                    {
                        _bRoadSideOnly = true;
                    }
                    else if (_dScale > dScale/2)
                    {
                        _bRoadAndBuildOnly = true;
                    }                
                    if (_dScale < dScale/4)
                    {
                        _bFullLineWork = true;
                    }
                }
           }

            /// <summary>
            /// Resets the style flags from the current scale, extracts the member and passes it to
            /// the area, line or text reader according to the marker in its extracted name. bRealOS
            /// is set when the archive path contains either of the two names tested below; the
            /// match is case-sensitive.
            /// </summary>
            private void DrawIndividualMasterMapFile(Canvas g, string sBAG, string sMMfile, dPoint winMin, dPoint winMax, double dScale)
            {
                SetRedrawStyles();
                bool bRealOS = false;
   
                string sPath = ExtractFromBAG(sBAG, sMMfile);

                if ((sBAG.Contains("MasterMap")) | (sBAG.Contains("Mapping")))
                {
                    bRealOS = true;
                }
         
                if (sPath == "")
                {
                    return;
                }

                // IndexOf > 0 is enough here because an extracted path always starts with the temp
                // folder.
                if (sPath.IndexOf("A.PMM") > 0)
                {
                    DrawIndividualMasterMapAreaFile(g, sBAG, sPath, winMin, winMax);
                }
                if (sPath.IndexOf("L.PMM") > 0)
                {
                    DrawIndividualMasterMapLineFile(g, sPath, winMin, winMax, bRealOS);
                }
                if (sPath.IndexOf("T.PMM") > 0)
                {
                    DrawIndividualMasterMapTextFile(g, sPath, winMin, winMax, bRealOS,  dScale);
                }
            }

            /// <summary>
            /// Replaces _myOverlayStyles with the rows of the .COL file beside the .GRP: fill flag
            /// ("1" forces fill), red, green, blue, symbol and an optional line style, with every
            /// colour given alpha 100 of 255. Reading stops at end of file or at the first line
            /// shorter than 5 characters, so a blank line ends the table. A line with fewer than
            /// five fields is passed over without stopping the read. Example: "0,255,0,0,3,2" gives
            /// an unfilled red style with symbol 3 and line style 2.
            /// </summary>
            void LoadOverlayStyles(string sGRP)
            {           
                _myOverlayStyles.Clear();
                
                string sCol = Path.ChangeExtension(sGRP, "COL");
                if (!File.Exists(sCol))
                {
                    return;
                }

                StreamReader sr = new StreamReader(sCol);
                while (true)
                {
                    String sBuff = sr.ReadLine();
                    if (sBuff == null || sBuff.Length < 5)
                    {
                        break;
                    }

                    string[] sFlds = sBuff.Split(',');
                    mmDrawingStyle iStyle = new mmDrawingStyle();

                    if (sFlds.Length > 4)
                    {
                        if (sFlds[0] == "1")
                        {
                            iStyle.bForceFill = true;
                        }
                        else
                        {
                            iStyle.bForceFill = false;
                        }
                        int r = Convert.ToInt32(sFlds[1]);
                        int g = Convert.ToInt32(sFlds[2]);
                        int b = Convert.ToInt32(sFlds[3]);
                        iStyle.cColor = Color.Argb(100,r,g,b);
                        iStyle.Symbol = Convert.ToInt16(sFlds[4]);
                        iStyle.iLineStyle = 0;
                        if (sFlds.Length > 5)
                        {
                            iStyle.iLineStyle = Convert.ToInt16(sFlds[5]);
                        }
                        _myOverlayStyles.Add(iStyle);
                     }
                }
                 sr.Close();
            }

    
            /// <summary>
            /// Sets the vector view state that MapToPixel, IsCoordOnScreen, the marker methods and
            /// snapping read, so it must run for the current bitmap before they do.
            /// </summary>
            public void intialiseMapCenter(Bitmap bmp,double dX, double dY, double dScale)
            {
                _winPixSize.X = bmp.Width;
                _winPixSize.Y = bmp.Height;
                _dCen.X = dX;
                _dCen.Y = dY;
                _dScale = dScale;
            }

            /// <summary>
            ///Redraw Vector map overlay data here
            /// </summary>
            /// <param name="bmp">Bitmap to be drawn into</param>
            public void DrawVectorOverlay(Bitmap bmp, string sGrp, double dX, double dY, double dScale, bool bMaster)
            {
                // Walks one .GRP file and draws every group that overlaps the view. The window is
                // the bitmap size times the scale, centred on (dX, dY); the half width is divided
                // as an integer first, so an 801-pixel bitmap at scale 0.5 spans 400 * 0.5 = 200
                // units on each side. Type-5 groups name a member of the .BAG with the same path.
                // Type-6 groups name a nested .GRP in a sub-folder of the same name, which is
                // drawn by recursion. Exceptions end the walk silently.
                try
                {
                    intialiseMapCenter(bmp, dX, dY, dScale);

		            dPoint WinMin = new dPoint(dX - _winPixSize.X/2*dScale, dY - _winPixSize.Y/2*dScale);
		            dPoint WinMax = new dPoint(dX + _winPixSize.X/2*dScale, dY + _winPixSize.Y/2*dScale);
                   
                    FileStream fs = new FileStream(sGrp, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader br = new BinaryReader(fs);
  
                    // Loaded before the header check. A nested group's call replaces this table,
                    // and the outer walk uses the replaced table for the groups that follow.
                    LoadOverlayStyles(sGrp);

                    if (!isGroupInWindow(br, WinMin, WinMax))
                    {
                        br.Close();
                        return;
                    }

                    // Replace is case-sensitive and changes every occurrence of ".GRP" in the
                    // path, not only the extension.
                    string sBag = sGrp.Replace(".GRP", ".BAG");


                    // Only the top-level call sets the optimisation flag; nested calls pass false
                    // and keep the parent's setting.
                    if (bMaster)
                    {
                        string sfilename = Path.GetFileName(sGrp);
                        if (sfilename.Contains("OS") == true)
                        {
                            _bOptimiseLargeScaleMaps = true;
                        }
                        else
                        {
                            _bOptimiseLargeScaleMaps = false;
                        }
                    }
                    
                    while (true)
                    {
                        pmpGroup grp = new pmpGroup(br);
                        if (grp.GRPtype == 99)
                        {
                            break;
                        }
                        if ((grp.dptMax.X > WinMin.X) && (grp.dptMin.X < WinMax.X) &&
                            (grp.dptMax.Y > WinMin.Y) && (grp.dptMin.Y < WinMax.Y))
                        {
                            // A new Canvas is made for each overlapping group, and they all draw
                            // into the same bitmap.
                            Canvas g = new Canvas(bmp);
                          
                            if (_bAbortRedraw)
                            {
                                DrawGRPExtents(g, grp);
                            }
                                                               
                            if (grp.GRPtype == 5)
                            {
                                DrawIndividualMasterMapFile(g, sBag, grp.sName, WinMin, WinMax, dScale);
                            }

                            if (grp.GRPtype == 6)
                            {
                                // Example: group name "roads.GRP" beside "/maps/top.GRP" resolves
                                // to "/maps/roads/roads.GRP".
                                string sFile = Path.GetDirectoryName(sGrp) + "/" + (grp.sName.Replace(".GRP", ""))  + "/" + grp.sName;
                                if (File.Exists(sFile))
                                {
                                   DrawVectorOverlay(bmp, sFile, dX, dY, dScale,false);
                                }
                            }
                        }
                    }
                    br.Close();
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
            }

            // Snap code
            List<dPoint> _SnappedNodeList = new List<dPoint>();
            /// <summary>
            /// _SnappedNodeList collects the map vertices of each line found by a snap; this field
            /// holds the SecondId of the last line that snapped.
            /// </summary>
            int _iSnappedLineNum = -1;

            /// <summary>
            /// Searches a .GRP tree for lines near (dX, dY) using a square whose half-size is ten
            /// density-scaled pixels at the current _dScale, so it relies on the scale left by the
            /// last draw. Example: density 2 and scale 0.5 give 20 * 0.5 = 10 map units on each
            /// side. iSnapCount counts member files that snapped and is shared through the
            /// recursion. A count of 0 clears the node list first; a nonzero count adds to the
            /// earlier results.
            /// </summary>
            public void SnapVectorOverlay(string sGRP, double dX, double dY, ref int iSnapCount, bool bToLineSegment)
            {
                double dWidth = ResolutionIndependeantWidth(10) * _dScale;
                if (iSnapCount == 0)
                {
                    _SnappedNodeList.Clear();
                }
                dPoint WinMin = new dPoint(dX - dWidth, dY - dWidth);
                dPoint WinMax = new dPoint(dX + dWidth, dY + dWidth);
  
                FileStream fs = new FileStream(sGRP, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);
    
                if (!isGroupInWindow(br, WinMin, WinMax))
                {
                    br.Close();
                    return;
                }

                string sBag = sGRP.Replace(".GRP", ".BAG");

       
                while (true)
                {
                    pmpGroup grp = new pmpGroup(br);
                    if (grp.GRPtype == 99)
                    {
                        break;
                    }
                    if ((grp.dptMax.X > WinMin.X) && (grp.dptMin.X < WinMax.X) &&
                            (grp.dptMax.Y > WinMin.Y) && (grp.dptMin.Y < WinMax.Y))
                    {
                        if (grp.GRPtype == 5)
                        {
                            SnapIndividualMasterMapFile(sBag, grp.sName, WinMin, WinMax, ref iSnapCount, bToLineSegment);
                        }

                        if (grp.GRPtype == 6)
                        {
                            string sFile = (Path.GetDirectoryName(sGRP) + "/" + grp.sName.Replace(".GRP", "")) + "/" + grp.sName;
                            if (File.Exists(sFile))
                            {
                                SnapVectorOverlay(sFile, dX, dY, ref iSnapCount, bToLineSegment);
                            }
                        }
                    }
                }
                br.Close();
            }

            /// <summary>
            /// Runs a fresh snap, since a count of 0 clears the list, and reports the SecondId of
            /// the last snapped line. iSnappedLineNum is left alone when nothing snapped.
            /// </summary>
            public bool SnaptoSpecificVectorOverlay(string sOverlay,double dX, double dY,ref int iSnappedLineNum,bool bToLineSegment)
            {
                int iCount = 0;
                SnapVectorOverlay(sOverlay,dX, dY, ref iCount, bToLineSegment);
                if (iCount > 0)
                {
                    iSnappedLineNum = _iSnappedLineNum;
                    return true;
                }
                return false;
            }

             /// <summary>
             /// Pairs the column names in an extended .LAY header with one record's fields as
             /// "name:value," pieces. The names start after the first comma found from index 4 on,
             /// and surrounding spaces and commas are trimmed; with no such comma the result is "".
             /// Example: "***,120,NAME,TYPE," finds the comma at 7 and keeps "NAME,TYPE". The loop
             /// runs getCharCount(sHeader, ",") + 1 times, taking the record field at the same
             /// position as each name.
             /// </summary>
             string MakeKeyPairString(string sHeader, string s)
            {
                string s3 = "";

                int ilen = sHeader.IndexOf(",", 4); // the geosym value is always after this...
                if (ilen <= 0)
                {
                    return "";
                }
                sHeader = sHeader.Substring(ilen + 1);
                sHeader = sHeader.Trim(new char[]{' ',','});  //trim comma at the end...

                for (int i = 0; i <= SelteTia.SelteTia.getCharCount(sHeader, ","); i++)
                {
                    s3 = s3 + SelteTia.SelteTia.getCSVField(i, sHeader, @",") + @":" + SelteTia.SelteTia.getCSVField(i, s, @",").Trim() + @",";
                }
                return s3;
            }

            public string GetVectorAttributes(string sOverlay, int iLineNum,bool bStore)
            {
                string s = "";
                string sLay = Path.ChangeExtension(sOverlay, ".LAY");
                if (!File.Exists(sLay))
                {
                    return "";
                }

                StreamReader sr = new StreamReader(sLay);

                s = sr.ReadLine();
                sr.Close();
                try
                {
                    if (s.StartsWith("***")) //Its extended mode
                    { 
                        int iRecLen = SelteTia.SelteTia.getCSVFieldI(1, s, @",");
                        int iPos = iRecLen * (iLineNum + 1);
                        string s1 = s;

                        FileStream fs = new FileStream(sLay, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        BinaryReader br = new BinaryReader(fs);
                        br.BaseStream.Position = iPos;
                        char[] temp = br.ReadChars(iRecLen - 2);
                        br.Close();
                        fs.Close();

                        // Now convert it to text
                        s = MakeKeyPairString(s1, new string(temp));
                    }
                    else
                    {
                        StreamReader srlay = new StreamReader(sLay);
                        for (int i = 0; i <= iLineNum; i++)
                        {
                            s = srlay.ReadLine();
                        }
                        srlay.Close();
                    }
                }
                catch (System.Exception)
                {
                    s = "";
                }
                        
                if (string.IsNullOrEmpty(s))
                {
                    return "";
                }

                // With bStore, each "key:value" field is written to <key>.TXT in the Cache folder,
                // overwriting any earlier value. Keys whose resolved path falls outside that
                // folder, such as ones containing "..", are skipped.
                if (bStore)
                {
                    string sCacheFolder = SelteTia.SelteTia.GetPELRITOFolder() + "/Cache/";
                    string sCacheRoot = Path.GetFullPath(sCacheFolder);
                    if (!sCacheRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        sCacheRoot += Path.DirectorySeparatorChar;
                    }
                    string[] sflds = s.Split(',');

                    for (int i = 0; i <= sflds.Length - 1; i++)
                    {
                        string s1 = SelteTia.SelteTia.getCSVField(0, sflds[i], ":");
                        string s2 = SelteTia.SelteTia.getCSVField(1, sflds[i], ":");
                        if (s1 != "")
                        {
                            string sCacheFile = sCacheFolder + s1 + ".TXT";
                            if (!Path.GetFullPath(sCacheFile).StartsWith(sCacheRoot, StringComparison.Ordinal))
                            {
                                continue;
                            }
                            File.WriteAllText(sCacheFile, s2);
                        }
                    }
                }
                return s;
            }



            /// <summary>
            /// Code for raster probing GIS here
            /// </summary>
            void LoadMappingINX(string sINX, List<TileInfo> lstTileInfo)
            {
			    // Appends one TileInfo per index line: name, top-left X and Y, bottom-right X and
			    // Y, plus the byte offset and length inside the folder's .BAG when at least seven
			    // fields are present. A missing index adds nothing. A line with fewer than five
			    // fields, or a coordinate that does not parse, throws to the caller.
			    if (!File.Exists(sINX))
			    {
				    return;
			    }

                string[] sLines = File.ReadAllLines( sINX);
                foreach (string sLine in sLines)
                {
                    string[] sFlds = sLine.Split(',');
                    int fpos = 0;
                    int flen = 0;
                    if (sFlds.Length > 6)
                    {
                        fpos = Convert.ToInt32(sFlds[5]);
                        flen = Convert.ToInt32(sFlds[6]);
                    }
                    TileInfo ti = new TileInfo(sFlds[0], new SelteTia.PT3D(Convert.ToDouble(sFlds[1]), Convert.ToDouble(sFlds[2]), 0), new SelteTia.PT3D(Convert.ToDouble(sFlds[3]), Convert.ToDouble(sFlds[4]), 0), fpos, flen);
                    lstTileInfo.Add(ti);
                }
            }

            /// <summary>
            /// Raster counterpart of MapToPixel. It centres on _bmpCen and rounds with
            /// Convert.ToInt32 instead of truncating, so the two can differ by a pixel for the same
            /// point.
            /// </summary>
            private Android.Graphics.Point m2p(SelteTia.PT3D p)
            {
                Android.Graphics.Point t2 = new Android.Graphics.Point();

                t2.X = _bmpCen.X + Convert.ToInt32((p.x - _dCen.X) / _dScale);
                t2.Y = _bmpCen.Y - Convert.ToInt32((p.y - _dCen.Y) / _dScale);
                return t2;
            }

            /// <summary>
            /// Inverse of m2p, without rounding. Example: bitmap centre (400,300), view centre
            /// (1000,2000), scale 2: pixel (0,0) maps to (200, 2600).
            /// </summary>
            public SelteTia.PT3D ToMapPoint(Android.Graphics.Point p)
            {
                SelteTia.PT3D m2 = new SelteTia.PT3D(0,0,0);
                m2.x = _dCen.X + Convert.ToDouble(p.X - _bmpCen.X) * _dScale;
                m2.y = _dCen.Y - Convert.ToDouble(p.Y - _bmpCen.Y) * _dScale;
                return m2;
            }

            /// <summary>
            /// The map length covered by pix pixels at the current scale; DisplayDistance passes it
            /// the bitmap width.
            /// </summary>
            public double PixelsToMapDistance(int pix)
            {
                return Convert.ToDouble(pix) * _dScale;
            }

            /// <summary>
            /// A tile index entry. A name containing "." is an image tile; any other name is a
            /// sub-folder with its own index.inx, which FindCentreTileAnyWhere and
            /// DrawRasterOverlay both recurse into. fpos and flen stay 0 when the index line has no
            /// archive fields.
            /// </summary>
            private class TileInfo
            {
                public string sFile;
                public SelteTia.PT3D dptTopLeft, dptBottomRight;
                public int fpos, flen;
                public TileInfo(string File, SelteTia.PT3D TopLeft, SelteTia.PT3D BottomRight, int fpos, int flen)
                {
                    sFile = File;
                    dptTopLeft = TopLeft;
                    dptBottomRight = BottomRight;
                    this.fpos = fpos;
                    this.flen = flen;
                }
            }

            /// <summary>
            /// Prefers index.inx in the same folder when _iScale is 2 or more; with _iScale at its
            /// initial 10, that means whenever the file exists. A path that already names that
            /// index.inx maps to itself.
            /// </summary>
            private string ModifyInxForOverview(string sINX)
            {

                if (_iScale >= 2)
                {
                    string sOverview = Path.GetDirectoryName(sINX) + "/index.inx";
                    if (File.Exists(sOverview))
                    {
                        return sOverview;
                    }
                }
                return sINX;
            }
            /// <summary>
            /// Depth-first search for the image tile whose box strictly contains the view centre,
            /// with Y falling from top-left to bottom-right. Sub-folder entries are searched
            /// through their own index.inx, and a branch that finds nothing lets the scan continue
            /// with the next entry. On success a copy goes into the ref argument; on failure the
            /// argument is left as it was.
            /// </summary>
            bool FindCentreTileAnyWhere(ref TileInfo tileCentreScreenTile , ref List<TileInfo> lstTileInfo,string sINX)
            {
                foreach (TileInfo ti in lstTileInfo)
                {
                    if ((_dCen.X > ti.dptTopLeft.x) & (_dCen.X < ti.dptBottomRight.x) &&
                        (_dCen.Y > ti.dptBottomRight.y) & (_dCen.Y < ti.dptTopLeft.y))
                    {
                        if (ti.sFile.Contains("."))
                        {
                            tileCentreScreenTile = new TileInfo(ti.sFile, ti.dptTopLeft, ti.dptBottomRight, ti.fpos, ti.flen);
                            return true;
                        }
                        else // poss recursion!
                        {
                            string sINXnext = Path.GetDirectoryName(sINX) + "/" + ti.sFile + "/index.inx";
                            List<TileInfo> lstTileInfo1 = new List<TileInfo>();

                            LoadMappingINX(sINXnext, lstTileInfo1);

                            if (FindCentreTileAnyWhere(ref tileCentreScreenTile, ref lstTileInfo1, sINXnext))
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Raster counterpart of ExtractFromBAG. It copies flen bytes at fpos from the folder's
            /// .BAG into "&lt;bag base name&gt;-&lt;tile file name&gt;" in the raster temp folder,
            /// unless that copy already exists, and points sJPG at the copy. It returns false, with
            /// sJPG unchanged, only when the archive is missing.
            /// </summary>
            bool ExtractFromBag(string sBAG, ref string sJPG, int fpos, int flen)
            {
                if (!File.Exists(sBAG))
                {
                    return false;
                }
                string sOutfile = _sRasterMapTemp + "/" + Path.GetFileNameWithoutExtension(sBAG) + "-" + Path.GetFileName(sJPG);

                if (!File.Exists(sOutfile))
                {
                    FileStream ifs = new FileStream(sBAG, FileMode.Open, FileAccess.Read);
                    FileStream ofs = new FileStream(sOutfile, FileMode.OpenOrCreate, FileAccess.Write);

                    byte[] b = new byte[flen +1];
                    ifs.Position = fpos;
                    ifs.Read(b, 0, flen);
                    ofs.Write(b, 0, flen);
                    ifs.Close();
                    ofs.Close();
                }

                sJPG = sOutfile;
                return true;
            }

            /// <summary>
            /// Draws every image tile of a tile index that overlaps the bitmap, recursing into
            /// sub-folder indexes. For indexes under a path containing "MapTiles", the tile under
            /// the view centre is also searched for. Once that tile is known, each drawn tile is
            /// placed on a grid relative to it instead of from its own corners. Tiles missing from
            /// the folder are pulled from "&lt;folder&gt;/&lt;folder name&gt;.BAG". A null bitmap
            /// returns right after the view state is set.
            /// </summary>
            public void DrawRasterOverlay(Bitmap bmp, string sINX, double dX, double dY, double dScale,bool bMaster)
            {
                _dScale = dScale;
                _dCen.X = dX;
                _dCen.Y = dY;

                if (bmp == null)
                {
                    return;
                }

            
                bool bWalk = false;
                bool bCheckHere = false;

		        sINX = ModifyInxForOverview(sINX);

		        string s = sINX;
		        if (s.Contains( "MapTiles"))
		        {
			        bWalk = true;
		        }

		       SelteTia.PT3D dptTileTopLeft, dptTileBottomRight;

		        List<TileInfo> lstTileInfo = new List<TileInfo>();
		        LoadMappingINX(sINX, lstTileInfo);
		       
		        if (bWalk)
		        {
			       
			        // The result lands in the tileCentreScreenTile field, which keeps an earlier
			        // find when this search fails, so bCheckHere can rest on a tile found in a
			        // previous redraw.
			        FindCentreTileAnyWhere(ref tileCentreScreenTile, ref lstTileInfo,sINX);
			        
                        if (tileCentreScreenTile != null)
				        {
					        bCheckHere = true;
				        }
   
		        }
                string sFolder = Path.GetDirectoryName(sINX);
                string sBAG = sFolder + "/" + Path.GetFileName(sFolder) + ".BAG";

                // Set after the index is read and before any m2p or ToMapPoint call below.
                _bmpCen.X = bmp.Width / 2;
                _bmpCen.Y = bmp.Height / 2;

		        // ptM is the map point under the top-left pixel and ptT the one under the
		        // bottom-right pixel, so ptM.y is the top Y and ptT.y the bottom Y.
		        SelteTia.PT3D ptM = ToMapPoint(new Android.Graphics.Point(0,0));
		        SelteTia.PT3D ptT = ToMapPoint(new Android.Graphics.Point(_bmpCen.X*2,_bmpCen.Y*2));
		        foreach( TileInfo ti in lstTileInfo)
		        {
		            dptTileTopLeft = ti.dptTopLeft ;
			        dptTileBottomRight = ti.dptBottomRight ;
			        s = ti.sFile;

			        // Each test drops a tile lying wholly beyond one screen edge: its right edge
			        // is left of the screen, its bottom is above it, its left edge is right of it,
			        // or its top is below it.
			        if (dptTileBottomRight.x < ptM.x)
			        {
				        continue;
			        }
			        if (dptTileBottomRight.y > ptM.y)
			        {
				        continue;
			        }
			        if (dptTileTopLeft.x > ptT.x)
			        {
				        continue;
			        }
			        if (dptTileTopLeft.y < ptT.y)
			        {
				        continue;
			        }

			        if (s.Contains( @"."))
			        {
				        Android.Graphics.Point ptTileTL = m2p(dptTileTopLeft);
				        Android.Graphics.Point ptTileBR = m2p(dptTileBottomRight);

				        if (bCheckHere)
				        {
					        // ModifyTilePosition overwrites ptTileTL and ptTileBR in place.
					        // Android.Graphics.Point is a reference type, so the draw below uses
					        // the new corners.
					        ModifyTilePosition(tileCentreScreenTile, ti, ptTileTL, ptTileBR);
                            Console.WriteLine( "DRAW " + Path.GetFileName(ti.sFile) + " = " + ti.dptTopLeft.x + "," + ti.dptTopLeft.y);
				        }

				        // When the archive exists, ExtractFromBag replaces sJPG with the temp
				        // path. Otherwise sJPG keeps the folder path, and the existence check
				        // below skips the tile.
				        string sJPG = sFolder + "/" + ti.sFile;
				        if (!File.Exists(sJPG))
				        {
                            ExtractFromBag(sBAG, ref sJPG, ti.fpos, ti.flen );
				        }
   
				        if (File.Exists(sJPG)) //might have been deleted / not existing!
				        {
					        Bitmap jpgBmp = LoadJPGintoBuffer(sJPG);
                            if (jpgBmp != null)
					        {

						        // The destination rectangle takes the tile's full pixel size, so
						        // the image is stretched to the tile's map extent at the current
						        // scale.
						        int iTileW = ptTileBR.X - ptTileTL.X;
						        int iTileH = ptTileBR.Y - ptTileTL.Y;

                                Paint BlackPen = new Paint();
                                BlackPen.SetARGB(255, 255, 255, 0);
                                BlackPen.SetStyle(Paint.Style.Stroke);
                                BlackPen.StrokeWidth = 1;

                                int iCreateInex = 0;

                                Console.WriteLine("CanvasCreate" + iCreateInex);
                                Canvas g = new Canvas(bmp);

                                g.DrawBitmap(jpgBmp, new Android.Graphics.Rect(0, 0, jpgBmp.Width, jpgBmp.Height),
                                    new Android.Graphics.Rect(ptTileTL.X, ptTileTL.Y, iTileW + ptTileTL.X, iTileH + ptTileTL.Y), BlackPen);

                                // Releases the decoded image at once, so each tile is decoded from
                                // disk again on every redraw.
                                jpgBmp.Dispose();
                            }
				        }
			        }
			        else
			        {
				        //recursion
				        string sINXnext = Path.GetDirectoryName(sINX) + "/" + ti.sFile + "/index.inx";

				        // Nested indexes pass false and repeat the overview switch, the "MapTiles"
				        // check and the bitmap-centre setup for their own folder.
				        DrawRasterOverlay(bmp, sINXnext, dX, dY, dScale,false);
			        }
		        }
            }

           
            /// <summary>
            /// Decodes to 32-bit ARGB. A failed decode returns null, which DrawRasterOverlay checks
            /// before drawing.
            /// </summary>
            protected Bitmap LoadJPGintoBuffer(string sJPG)
            {
                try
                {
                    BitmapFactory.Options op = new BitmapFactory.Options();
                    op.InPreferredConfig = Bitmap.Config.Argb8888;

                    return BitmapFactory.DecodeFile(sJPG, op);
                }
                catch (Exception)
                {
                    return  null;
                }
            }


            /// <summary>
            /// Places a tile by its grid offset from the centre tile. The offset comes from the
            /// first two fields of each file name, read through getCSVFieldI once "." is turned
            /// into "x", so "12x7.jpg" gives column 12 and row 7. The centre tile's pixel size is
            /// the step: if "10x7.jpg" spans x 100 to 356, then "12x7.jpg" starts at 100 + 2 * 256
            /// = 612. A higher row number moves the tile down in pixels.
            /// </summary>
            void ModifyTilePosition(TileInfo tileCentreScreenTile,TileInfo tileCurrentTile, Android.Graphics.Point ptTileTL, Android.Graphics.Point ptTileBR)
            {
                SelteTia.SelteTia utl = new SelteTia.SelteTia();

                string sTile = tileCurrentTile.sFile.Replace(".", "x");
                string sMiddle = tileCentreScreenTile.sFile.Replace(".", "x");

                int dX = SelteTia.SelteTia.getCSVFieldI(0, sTile, "x") - SelteTia.SelteTia.getCSVFieldI(0, sMiddle, "x");
                int dY = SelteTia.SelteTia.getCSVFieldI(1, sTile, "x") - SelteTia.SelteTia.getCSVFieldI(1, sMiddle, "x");

                Android.Graphics.Point ptMiddleTL = m2p(tileCentreScreenTile.dptTopLeft);
                Android.Graphics.Point ptMiddleBR = m2p(tileCentreScreenTile.dptBottomRight);

                ptTileTL.X = ptMiddleTL.X+ (dX * (ptMiddleBR.X - ptMiddleTL.X));
                ptTileTL.Y = ptMiddleTL.Y+ (dY * (ptMiddleBR.Y - ptMiddleTL.Y));

                ptTileBR.X = ptTileTL.X + (ptMiddleBR.X - ptMiddleTL.X);
                ptTileBR.Y = ptTileTL.Y + (ptMiddleBR.Y - ptMiddleTL.Y);
            }



            /// <summary>
            /// True when the point falls within the window, edges included, using the vector view
            /// state from the last intialiseMapCenter.
            /// </summary>
            public bool IsCoordOnScreen(double dEasting, double dNorthing)
            {
                Point p = MapToPixel(new dPoint(dEasting, dNorthing));
                if (p.X < 0)
                {
                    return false;
                }
                if (p.X > _winPixSize.X)
                {
                    return false;
                }
                if (p.Y < 0)
                {
                    return false;
                }
                if (p.Y > _winPixSize.Y)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Draws a red crosshair with a ring at the given map point, with stroke and size
            /// stepping up with density. The bounds use &lt;=, so a density of exactly 1.5 takes
            /// the second step (width 5, arms 10 to 40).
            /// </summary>
            public void DisplayCurrentPosition(Bitmap bmp, double dEasting, double dNorthing)
            {
                Point t = MapToPixel(new dPoint(dEasting, dNorthing));

                Paint m_paint = new Paint();
                m_paint.SetARGB(255, 255, 0, 0);
                m_paint.SetStyle(Paint.Style.Stroke);
                m_paint.StrokeWidth = 10;

                Canvas g = new Canvas(bmp);

                if (_fDen <= 0.75f) //cLDPI
                {
                    m_paint.StrokeWidth = 4;
                    DrawIconScale(g, 10, 40, t, m_paint);
                }
                else if (_fDen <= 1.5) //cMDPI
                {
                    m_paint.StrokeWidth = 5;
                    DrawIconScale(g, 10, 40, t, m_paint);
                }
                else if (_fDen <= 2.5) //cHDPI
                {
                    m_paint.StrokeWidth = 6;
                    DrawIconScale(g, 10, 35, t, m_paint);
                }
                else if (_fDen <= 3.5) //cXHDPI
                {
                    m_paint.StrokeWidth = 8;
                    DrawIconScale(g, 15, 45, t, m_paint);
                }
                else  //cXXHDPI
                {
                    m_paint.StrokeWidth = 10;
                    DrawIconScale(g, 20, 50, t, m_paint);
                }
            
            }

            /// <summary>
            /// Draws the same marker in green, but its bounds use &lt; and its second step is
            /// shorter, so a density of exactly 1.5 takes width 6 with arms 10 to 35.
            /// </summary>
            public void DisplayRecordPosition(Bitmap bmp, double dEasting, double dNorthing)
            {
                Point t = MapToPixel(new dPoint(dEasting, dNorthing));

                Paint m_paint = new Paint();
                m_paint.SetARGB(255, 0, 255, 0);
                m_paint.SetStyle(Paint.Style.Stroke);
                m_paint.StrokeWidth = 10;

                Canvas g = new Canvas(bmp);

                if (_fDen < 0.75f)
                {
                    m_paint.StrokeWidth = 4;
                    DrawIconScale(g, 10, 40, t, m_paint);
                }
                else if (_fDen<1.5f)
                {
                    m_paint.StrokeWidth = 5;
                    DrawIconScale(g, 10, 35, t, m_paint);
                }
                else if (_fDen < 2.5f )
                {
                    m_paint.StrokeWidth = 6;
                    DrawIconScale(g, 10, 35,  t, m_paint);
                }
                else if (_fDen < 3.5f)
                {
                    m_paint.StrokeWidth = 8;
                    DrawIconScale(g, 15, 45,  t, m_paint);
                }
                else
                {
                    m_paint.StrokeWidth = 10;
                    DrawIconScale(g, 20, 50,  t, m_paint);
                }
                
            }

            /// <summary>
            /// Draws a translucent disc of radius 15 density units at the slider position, or an
            /// orange-tinted disc of twice that radius while the slider is moved. The stroke width
            /// set here has no effect on a fill.
            /// </summary>
            public void DisplayHighlightedZoomIndicator(Bitmap bmp, int iPosX,int iPosY, bool bMoved)
            {
                Paint m_paint = new Paint();
                m_paint.SetStyle(Paint.Style.Fill);
                m_paint.SetARGB(32, 0, 0, 0);
                m_paint.StrokeWidth = ResolutionIndependeantWidth(5);

                int iRad = Convert.ToInt32(ResolutionIndependeantWidth(15));

                Canvas g = new Canvas(bmp);
                
                if (!bMoved)
                {
                    DrawZoomSliderFill(g, iRad, iPosX, iPosY, m_paint);
                }
                else if (bMoved)
                {
                    m_paint.SetARGB(32, 211,84,0);
                    DrawZoomSliderFill(g, iRad* 2, iPosX, iPosY, m_paint);
                }
            }

            protected void DrawZoomSliderFill(Canvas canvas, int iRad, int iPosX, int iPosY, Paint svPen)
            {
                    canvas.DrawCircle(iPosX, iPosY, iRad, svPen);
            }

            /// <summary>
            /// Draws five translucent dots of radius 17 density units in a column at dPosX.
            /// </summary>
            public void DrawZoomIndicators(Bitmap bmp, double dPosX, double dPosY)
            {
                Paint m_paint = new Paint();
                m_paint.SetARGB(125, 0, 0, 0);
                m_paint.SetStyle(Paint.Style.Fill);
                m_paint.StrokeWidth = ResolutionIndependeantWidth(5);

                int iRad = Convert.ToInt32(ResolutionIndependeantWidth(17));

                Canvas g = new Canvas(bmp);
                DrawZoomInidcatorDots(g, iRad, dPosX, dPosY, m_paint);
            }

            /// <summary>
            /// Writes the accuracy text near the top-right corner with a translucent rounded box
            /// behind it. The box starts above the bitmap and runs past its right edge, so only its
            /// rounded lower-left corner shows.
            /// </summary>
            public void DisplayGpsAccuracy(Bitmap bmp, string sGpsValue)
            {
                Paint m_paint = new Paint();
                m_paint.SetARGB(255, 0, 0, 0);
                m_paint.SetStyle(Paint.Style.Fill);
                m_paint.TextSize = ResolutionIndependeantWidth(15);
                m_paint.StrokeWidth = ResolutionIndependeantWidth(1);

                float iPosX = bmp.Width - ResolutionIndependeantWidth(50);
                float iPosY = ResolutionIndependeantWidth(18);

                Canvas g = new Canvas(bmp);
                g.DrawText(sGpsValue, iPosX, iPosY, m_paint);

                m_paint.SetARGB(32, 0, 0, 0);
                iPosX = bmp.Width;
                iPosY = 0;
                g.DrawRoundRect(new RectF(bmp.Width - ResolutionIndependeantWidth(60), ResolutionIndependeantWidth(-10), bmp.Width + ResolutionIndependeantWidth(20), ResolutionIndependeantWidth(30)), ResolutionIndependeantWidth(10), ResolutionIndependeantWidth(10), m_paint);
            }

            /// <summary>
            /// Shows the map width of the whole bitmap (width times scale, formatted by
            /// NiceDistance) at the top-left. The box behind it hangs off the top and left edges,
            /// so only its lower-right corner is rounded on screen.
            /// </summary>
            public void DisplayDistance(Bitmap bmp)
            {
                Paint m_paint = new Paint();
                m_paint.SetARGB(255, 0, 0, 0);
                m_paint.SetStyle(Paint.Style.Fill);
                m_paint.TextSize = ResolutionIndependeantWidth(15);
                m_paint.StrokeWidth = ResolutionIndependeantWidth(1);

                float iPosX = ResolutionIndependeantWidth(5);
                float iPosY = ResolutionIndependeantWidth(18);

                Canvas g = new Canvas(bmp);

                String sDist = SelteTia.SelteTia.NiceDistance(PixelsToMapDistance(bmp.Width));

                g.DrawText(sDist, iPosX,  iPosY, m_paint);

                m_paint.SetARGB(32, 0, 0, 0);
                g.DrawRoundRect(new RectF(ResolutionIndependeantWidth(-20), ResolutionIndependeantWidth(-10), ResolutionIndependeantWidth(50), ResolutionIndependeantWidth(30)), ResolutionIndependeantWidth(10), ResolutionIndependeantWidth(10), m_paint);

    
            }

            /// <summary>
            /// Spaces the dots a third of dPosY apart, centred on dPosY, so dPosY 300 puts them at
            /// 100, 200, 300, 400 and 500. yValue is the dot radius.
            /// </summary>
            protected void DrawZoomInidcatorDots(Canvas canvas, int yValue, double dPosX, double dPosY, Paint svPen)
            {
                int iThird = Convert.ToInt32(dPosY / 3);
                int iYn = Convert.ToInt32(dPosY - (iThird * 2));
                int iYnn = Convert.ToInt32(dPosY - (iThird));
                int iY = Convert.ToInt32(dPosY);
                int iYp = Convert.ToInt32(dPosY + (iThird));
                int iYpp = Convert.ToInt32(dPosY + (iThird * 2));
              
                canvas.DrawCircle(Convert.ToInt32(dPosX), iYn, yValue, svPen);
                canvas.DrawCircle(Convert.ToInt32(dPosX), iYnn, yValue, svPen);
                canvas.DrawCircle(Convert.ToInt32(dPosX), iY, yValue, svPen);
                canvas.DrawCircle(Convert.ToInt32(dPosX), iYp, yValue, svPen);
                canvas.DrawCircle(Convert.ToInt32(dPosX), iYpp, yValue, svPen);
            }

            /// <summary>
            /// Four arms run from xValue to yValue pixels out from t, leaving a gap at the centre,
            /// and a circle of radius yValue passes through the arm tips. Example (10, 40): each
            /// arm spans 10 to 40 pixels from t.
            /// </summary>
            protected void DrawIconScale(Canvas canvas, int xValue, int yValue, Point t, Paint svPen)
            {
                canvas.DrawLine(t.X - xValue, t.Y, t.X - yValue, t.Y, svPen);
                canvas.DrawLine(t.X + xValue, t.Y, t.X + yValue, t.Y, svPen);
                canvas.DrawLine(t.X, t.Y - xValue, t.X, t.Y - yValue, svPen);
                canvas.DrawLine(t.X, t.Y + xValue, t.X, t.Y + yValue, svPen);
                canvas.DrawCircle(t.X, t.Y, yValue, svPen);
            }

            #region Attempted Id Handlers

            /// <summary>
            /// Returns the extent of a .GRP file's first record. pmpGroup swallows its own read
            /// errors, so a short or empty file still returns true with zero extents; only a
            /// failure to open the file returns false.
            /// </summary>
            public  bool GetOverlayExtents(string sGRP, ref double dLLx, ref double dLLy, ref double dURx, ref double dURy)
            {
                try
                {
                    BinaryReader br = new BinaryReader(new FileStream(sGRP, FileMode.Open, FileAccess.Read,FileShare.ReadWrite));
                    br.BaseStream.Seek(0, SeekOrigin.Begin);
                    pmpGroup grp = new pmpGroup(br);
                    br.Close();

                    dLLx = grp.dptMin.X;
                    dLLy = grp.dptMin.Y;
                    dURx = grp.dptMax.X;
                    dURy = grp.dptMax.Y;
                }
                catch
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Reads fields 1 and 2 of the index's first line, the same columns LoadMappingINX
            /// reads as a tile's top-left corner, and sets iScale to 4. Any exception returns
            /// false, and fields assigned before it keep their new values.
            /// </summary>
            public  bool GetINXExtents(string sINX, ref SelteTia.PT3D dCen, ref int iScale)
            {
                try
                {
                    StreamReader sr = new StreamReader(sINX);
                    string sbuff = sr.ReadLine();
                    sr.Close();
                    dCen.x = SelteTia.SelteTia.ToDouble(SelteTia.SelteTia.getCSVField(1, sbuff, ","));
                    dCen.y = SelteTia.SelteTia.ToDouble(SelteTia.SelteTia.getCSVField(2, sbuff, ","));
                    iScale = 4;
                }
                catch
                {
                    return false;
                }
                return true;
            }

        #region Cyrus Beck Stuff
	        /// <summary>
	        /// Returns 1 when segment pt1-pt2 meets the box and 0 otherwise, by clipping its
	        /// parameter range [0,1]: t0 becomes the latest entry through a box edge and t1 the
	        /// earliest exit. Each division runs only when the two ends lie on different sides of
	        /// that edge, so the divisor is never zero. Example: box (0,0)-(10,10) and segment
	        /// (-5,5)-(5,5) give t0 = 5/10 = 0.5 while t1 stays 1, so the result is 1.
	        /// </summary>
	        private int  pickle(dPoint BoxMin, dPoint BoxMax, dPoint pt1, dPoint pt2)
	        {			
		        double t0 = 0.0;
		        double t1 = 1.0;

		        double p1x = pt1.X;
		        double p1y = pt1.Y;

		        double p2x = pt2.X;
		        double p2y = pt2.Y;
    	
		        double b1x = BoxMin.X;
		        double b2x = BoxMax.X;
		
		        double b1y = BoxMin.Y;
		        double b2y = BoxMax.Y;
    		
		        if(p1x < b1x)
		        {
			        if(p2x < b1x)
			        {
				        return 0;
			        }
			        t0 = (b1x - p1x) / (p2x - p1x); 
		        }
		        else if(p1x > b2x)
		        {
			        if(p2x > b2x)
			        {
				        return 0;
			        }
			        t0 = (b2x - p1x) / (p2x - p1x); 
		        }
		        if(p1y < b1y)
		        {
			        if(p2y < b1y)
			        {
				        return 0;
			        }
			        t0 = Math.Max(t0, (b1y - p1y) / (p2y - p1y)); 
		        }
		        else if(p1y > b2y)
		        {
			        if(p2y > b2y)
			        {
				        return 0;
			        }
			        t0 = Math.Max(t0, (b2y - p1y) / (p2y - p1y)); 
		        }
		        if(p2x < b1x)
		        {
			        t1 = (b1x - p1x) / (p2x - p1x);
		        }
		        else if(p2x > b2x)
		        {
			        t1 = (b2x - p1x) / (p2x - p1x);
		        }
		        if(p2y < b1y)
		        {
			        t1 = Math.Min(t1, (b1y - p1y) / (p2y - p1y));
		        }
		        else if(p2y > b2y)
		        {
			        t1 = Math.Min(t1, (b2y - p1y) / (p2y - p1y));
		        }

		        if(t1 < t0)
		        {
			        return 0;
		        }

		        return 1;
	        }
	        #endregion

	        /// <summary>
	        /// Reads line entities until the first one that meets the search box, then stops, so it
	        /// does not look for the nearest line. For a line that snaps, the last crossing segment
	        /// is kept, and either its two end vertices or all the line's vertices go to the node
	        /// list. A single-point entity snaps when it lies strictly inside the box. Returns
	        /// whether anything snapped.
	        /// </summary>
	        private bool SnapIndividualMasterMapLineFile(string sMMfile, dPoint WinMin, dPoint WinMax, bool bToLineSegment)
            {

 	            BinaryReader fp = new BinaryReader(new FileStream(sMMfile, FileMode.Open, FileAccess.Read,FileShare.ReadWrite));
                mmFileHeader fh = new mmFileHeader(fp);
                bool bFound = false;

                do
                {
                    mmEntityHeader mmHead = new mmEntityHeader(fp);
                    if (mmHead.mmEntityType == 99)
                    {
                        break;
                    }
                    bool bSkipEnt = false;
                    switch (mmHead.mmEntityType)
                    {
                        case 2: //Line
			                   
                            short iPts = fp.ReadInt16();

                            dPoint dpt = new dPoint(fp);

                            dPoint[] pArray = new dPoint[(int)iPts];
			                // Each vertex gets a new dPoint because dpt keeps changing as deltas
			                // are added; storing dpt itself would leave every entry pointing at
			                // the final vertex.
			                pArray[0] = new dPoint(dpt.X,dpt.Y);
                            for (short i = 1; i < iPts; i++)
                            {
                                double dTx = fp.ReadInt16();
                                double dTy = fp.ReadInt16();
                                dpt.X += dTx / 100;
                                dpt.Y += dTy / 100;
                                pArray[i] = new dPoint(dpt.X,dpt.Y);
                            }
                            if ((mmHead.inxFeatureCode == 254) | (mmHead.inxFeatureCode == 255) | (mmHead.inxFeatureCode == 6)) //GPS lines & tree boundaries or tech/audit lines
                            {
				               bSkipEnt = true;
                            }
                            if (bSkipEnt)
                            {
                                // In a do-while, continue jumps to the !bFound test, so the loop
                                // goes on to the next entity.
                                continue;
                            }

            			    //Lines intersection here
                            if (iPts > 1)
                            {
                                bool bSnapped = false;

                                int iSaveNode = 0;
                                for (short i = 1; i < iPts; i++)
                                {
						            if(pickle(WinMin,  WinMax, pArray[i-1],pArray[i]) == 1)
						            {
							            bSnapped = true;
							            bFound = true;
							            iSaveNode = i-1;
						            }
					            }

					            if (bSnapped)
					            {

						            _iSnappedLineNum = mmHead.SecondId; //line num

                                    if (bToLineSegment)
						            {
							            _SnappedNodeList.Add(pArray[iSaveNode]);
							            _SnappedNodeList.Add(pArray[iSaveNode+1]);
						            }
						            else
						            {
							            for (short i = 0; i < iPts; i ++)
							            {
								        _SnappedNodeList.Add(pArray[i]);
							            }
						            }
					            }
					        }
                            else if (iPts == 1)
                            {
					            if((pArray[0].X > WinMin.X)&&(pArray[0].Y > WinMin.Y)&&
						            (pArray[0].X < WinMax.X)&&(pArray[0].Y < WinMax.Y))
					            {
						            _iSnappedLineNum = mmHead.SecondId; //line num
						            _SnappedNodeList.Add(pArray[0]);
						            bFound = true;
					            }
					        }
						    break;
 						case 5 :
			                short iPtsp = fp.ReadInt16();
                            {
				                long lSkip = 16 + 4*(iPtsp-1);
                                fp.BaseStream.Seek(lSkip, SeekOrigin.Current);
                            }
			                break;
                    }
                }while(!bFound);

                fp.Close();
                return bFound;
	        }

	        /// <summary>
	        /// Only line members are searched; other members are extracted but then ignored.
	        /// iSnapCnt rises by one for each member file that produced a snap.
	        /// </summary>
	        private void SnapIndividualMasterMapFile(string sBAG, string sMMfile, dPoint winMin, dPoint winMax, ref int iSnapCnt, bool bToLineSegment )
            {
                string sPath = ExtractFromBAG(sBAG, sMMfile);
                if (sPath == "")
                {
                    return;
                }
                if (sPath.IndexOf("L.PMM") > 0)
                {
                    if (SnapIndividualMasterMapLineFile(sPath, winMin, winMax, bToLineSegment))
                    {
                        iSnapCnt++;
                    }
                }
            }
            #endregion // Snap Handlers
        }
    }
}
