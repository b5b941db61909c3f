/*
 * Loads a job file of JSON feature records into memory and draws them onto an Android bitmap as
 * point symbols, polylines and translucent polygons. It also supports building a new line node by
 * node and snapping a tapped position to nearby features. DrawJob stores the map centre, the
 * geometry units per pixel and the bitmap size in fields that m2pix and p2m read, so
 * DisplayNewLineNodes and SnapToFeature only work for the current view after a DrawJob call has
 * set them. The feature list is filled once at construction and is then read by both drawing and
 * snapping. The selected list is filled by SnapToFeature or AddSelectedItem and drawn in orange
 * over everything else. Symbol, stroke and text sizes are all scaled by a factor derived from the
 * screen density passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using System.IO;
using SelteTia;
using Point = System.Drawing.Point;

namespace map
{

    /// <summary>
    /// Holds one job file's features together with the view, selection and line-editing state;
    /// features are parsed once in the constructor and never reloaded.
    /// </summary>
    public class JobRender
    {

        /// <summary>
        /// Geometry units per pixel, set by DrawJob; m2pix divides by it and p2m multiplies by it,
        /// so it stays zero until the first DrawJob call.
        /// </summary>
        private double _dScale;
        /// <summary>
        /// Bitmap width and height from the last DrawJob, used to put the map centre at the middle
        /// of the bitmap.
        /// </summary>
        private Point _winPixSize;

        /// <summary>
        /// Class and feature id of the current selection, set by setSelectedFeature or by a snap
        /// that found anything, and read back by getSelectedFeature.
        /// </summary>
        string _sClass;
        string _sFoid;
        /// <summary>
        /// Job file path, kept so annotation can fetch each feature's full source record from the
        /// same file.
        /// </summary>
        string _sCurrentJob;
        /// <summary>
        /// Features parsed from the job file in file order, which is also the order they are drawn,
        /// so later records paint over earlier ones.
        /// </summary>
        List<pelritoFeature> _lPELRITOFeatures = new List<pelritoFeature>();
        /// <summary>
        /// Features found by the last snap or added through AddSelectedItem; drawn orange on top
        /// and returned by getSamePosFeatures.
        /// </summary>
        List<pelritoFeature> _SelectedFeatures = new List<pelritoFeature>();
        /// <summary>
        /// Nodes of the line being edited, in geometry coordinates and in the order they were
        /// added.
        /// </summary>
        List<SelteTia.PT3D> _lNewLineNodes = new List<SelteTia.PT3D>();
        /// <summary>
        /// Map coordinate shown at the bitmap centre; only x and y are used.
        /// </summary>
        SelteTia.PT3D _dCen = new SelteTia.PT3D(0, 0, 0);
        float _fDen;

        /// <summary>
        /// Time the first edit node was added and time of the latest later node; neither is reset
        /// when the node list is cleared.
        /// </summary>
        DateTime startGeom;
        DateTime endGeom;

        /// <summary>
        /// LoadJob reads neither the path field nor the density, so parsing before storing them is
        /// harmless; an exception from opening or reading the file leaves the constructor.
        /// </summary>
        public JobRender(string sCurrentJob, float fDensity)
        {
            LoadJob(sCurrentJob);
            _sCurrentJob = sCurrentJob;
            _fDen = fDensity;
        }

        /// <summary>
        /// Returns the field itself, so changes made by the caller affect what is drawn and
        /// snapped.
        /// </summary>
        public List<pelritoFeature> PELRITOFeatures()
        {
            return _lPELRITOFeatures;
        }

        public List<SelteTia.PT3D> LineNodes()
       {
            return _lNewLineNodes;
        }

        /// <summary>
        /// Centre maps to the middle of the bitmap and Y is flipped because pixel rows grow
        /// downward; with an 800x600 bitmap, centre (1000,2000) and scale 0.5, point (1010,2005)
        /// gives X=400+20=420 and Y=300-10=290. The int casts truncate toward zero.
        /// </summary>
        public Point m2pix(SelteTia.PT3D dPt)
        {
            //get pixel co-ords from geom co-ords
            Point p = new Point();
            p.X = _winPixSize.X / 2 + (int)((dPt.x - _dCen.x) / _dScale);
            p.Y = _winPixSize.Y / 2 - (int)((dPt.y - _dCen.y) / _dScale);
            return p;
        }

        /// <summary>
        /// Each line of the file is one record; a line lacking _CLASS, _GEOM or _FOID is skipped,
        /// while _STYLE and _EDITED may be empty and are passed on as they are.
        /// </summary>
        protected void LoadJob(string sCurrentJob)
        {
            //load the job file

            string sLine;
            // Running character offset of the start of the current line, stored on each feature as
            // fPos.
            int p = 0;
            StreamReader reader = new StreamReader(sCurrentJob);
            while ((sLine = reader.ReadLine()) != null)
            {
                bool bBadLine = false;
                string sClass = SelteTia.SelteTia.ExtractJSONfield("_CLASS", sLine);
                if (sClass == "") bBadLine = true;
                string sGeom = SelteTia.SelteTia.ExtractJSONfield("_GEOM", sLine);
                if (sGeom == "") bBadLine = true;
                string sFoid = SelteTia.SelteTia.ExtractJSONfield("_FOID", sLine);
                if (sFoid == "") bBadLine = true;
                string sStyle = SelteTia.SelteTia.ExtractJSONfield("_STYLE", sLine);
                string sEdited = SelteTia.SelteTia.ExtractJSONfield("_EDITED", sLine);

                if (!bBadLine)
                {
                    //create a new PELRITOFeature
                    pelritoFeature f = new pelritoFeature(sClass, sGeom, sFoid, sEdited);
                    f.ApplyStyle(sStyle);
                    f.fPos = p;
                    _lPELRITOFeatures.Add(f);
                }

                // Adds the line length plus two for a carriage return and line feed, so the offset
                // matches the file only for CRLF endings and one byte per character; skipped lines
                // still advance it.
                p += sLine.Length + 2;
            }

            reader.Close();
        }

        /// <summary>
        /// The view centre, scale and size are stored first because every m2pix call below, and
        /// later snapping, reads them.
        /// </summary>
        public void DrawJob(Bitmap bmp, double dMapX, double dMapY, double dMapScale, bool bInspectionMode)
        {

            _dCen.x = dMapX;
            _dCen.y = dMapY;
            _dScale = dMapScale;
            _winPixSize.X = bmp.Width;
            _winPixSize.Y = bmp.Height;

            Canvas g = new Canvas(bmp);

            //check point density
            int iBitCount = 0;
            int iMapAnnoMultiplier = 0;
            bool bDebounceMapAnno = true;

            // Thinning is only considered when the job has more than 100 features; it counts point
            // features whose first node lands on the bitmap, edges included.
            if (_lPELRITOFeatures.Count > 100)
            {
                // work out how many onscreen points there are
                foreach (pelritoFeature f in _lPELRITOFeatures)
                {
                    if (f.nodeList != null && f.nodeList.Count > 0)
                    {
                        Point p = this.m2pix(f.nodeList[0]);
                        if (f.iFeatureType == 1 && p.X >= 0 && p.X <= bmp.Width  && p.Y >= 0 && p.Y <= bmp.Height ) iBitCount += 1;
                    }
                }

                //large point layers are very time consuming to display, only display one in every 2000 onscreen points
                iMapAnnoMultiplier = iBitCount / 2000;
                // More than 100 on-screen points switches annotation off for every feature in this
                // draw.
                if (iBitCount > 100) bDebounceMapAnno = false;
 
            }
            // Integer division gives 0 below 2000 on-screen points, clamped here to 1, meaning
            // draw everything; 4500 points give 2, so every second feature is drawn.
            if (iMapAnnoMultiplier < 1) iMapAnnoMultiplier = 1;
            int iMapAnnoCount = iMapAnnoMultiplier;

            //now draw feature
            foreach (pelritoFeature pelriToFeature in _lPELRITOFeatures)
            {

                // The countdown skips features of every type, not only points: with a multiplier
                // of 3 the first two features are skipped, the third is drawn and the counter
                // resets to 3.
                if (iMapAnnoMultiplier > 1)
                {
                    //debounce the annotation every Nth attempt
                    iMapAnnoCount -= 1;
                    if (iMapAnnoCount > 0) continue;
                    else iMapAnnoCount = iMapAnnoMultiplier;
                }

                if (pelriToFeature.nodeList != null && pelriToFeature.nodeList.Count > 0)
                {
                    // The first node anchors point symbols and annotation text for every feature
                    // type.
                    Point p = this.m2pix(pelriToFeature.nodeList[0]);

                    //draw the geometry first
                    //POINT
                    if (pelriToFeature.iFeatureType == 1)
                    {
                        // Only points are culled to the bitmap; lines and areas are always handed
                        // to the canvas, which clips them.
                        if (p.X < 0 || p.X > bmp.Width || p.Y < 0 || p.Y > bmp.Height) continue;

                        //draw bitmap
                        if (!bInspectionMode)
                        {
                            this.DrawVectorSymbol(g, p, pelriToFeature.featureStyle, pelriToFeature.featureColour);
                        }
                        else
                        {
                            this.DrawVectorSymbol(g, p, pelriToFeature.featureStyle,Color.Gray);
                        }
                    }

                    //POLYLINE
                    if (pelriToFeature.iFeatureType == 2)
                    {
                        // In inspection mode every line is drawn grey, while areas below turn grey
                        // only once edited.
                        if (!bInspectionMode)
                        { 
                            this.DrawVectorPolyLine(g, pelriToFeature.nodeList, pelriToFeature.featureStyle, pelriToFeature.featureColour);
                        }
                        else
                        {
                            this.DrawVectorPolyLine(g, pelriToFeature.nodeList, pelriToFeature.featureStyle, Color.Gray);
                        }
                    }

                    //POLYAREA
                    if (pelriToFeature.iFeatureType == 3)
                    {
                        if (!bInspectionMode)
                        {
                            this.DrawVectorPolyArea(g, pelriToFeature.nodeList, pelriToFeature.featureStyle, pelriToFeature.featureColour);
                        }
                        else
                        {
                            //in inspection mode, edited asbuilts are drawn grey, so we can see what we have inspected so far
                            if (pelriToFeature.bEdited)
                            {
                                this.DrawVectorPolyArea(g, pelriToFeature.nodeList, pelriToFeature.featureStyle, Color.Gray);
                            }
                            else
                            {
                                this.DrawVectorPolyArea(g, pelriToFeature.nodeList, pelriToFeature.featureStyle, pelriToFeature.featureColour);
                            }
                        }
                    }

                    //annotation
                    if (pelriToFeature.iMapAnno > 0 & bDebounceMapAnno)
                    {
                        // iMapAnno is the number of preview fields to show; the feature's full
                        // record is fetched from the job file for each annotated feature on every
                        // draw.
                        string sAttributes = pelriToFeature.GetFullSourceData(_sCurrentJob);
                        string sText = this.GetMapAnnoText(pelriToFeature.iMapAnno, pelriToFeature.sClass, sAttributes, true);
                        if (sText != "")
                        {
                            // The text starts right of the anchor by the density factor rounded to
                            // an int times 10, with size factor*15 rounded; Convert.ToInt32 rounds
                            // halves to even, so factor 1.5 gives offset 20 and size 22, and
                            // factor 0.5 gives offset 0.
                            this.DrawMapAnnotationText(g, sText, pelriToFeature.featureColour, (int)(p.X + Convert.ToInt32(this.GetDensitycale()) * 10), p.Y, Convert.ToInt32(this.GetDensitycale() * 15));
                        }
                    }


                }
            }

            //draw current selection over the top of the features
            foreach (pelritoFeature selected in _SelectedFeatures)
            {
                // Selected features are drawn without culling or thinning so the selection always
                // shows on top.
                if (selected.nodeList != null && selected.nodeList.Count > 0)
                {
                    //POINT
                    if (selected.iFeatureType == 1)
                    {
                        Point p = this.m2pix(selected.nodeList[0]);
                        this.DrawVectorSymbol(g, p, selected.featureStyle, Color.Orange);
                    }

                    //POLYLINE
                    if (selected.iFeatureType == 2)
                    {
                        this.DrawVectorPolyLine(g, selected.nodeList, selected.featureStyle, Color.Orange);
                    }

                    //POLYAREA
                    if (selected.iFeatureType == 3)
                    {
                        this.DrawVectorPolyArea(g, selected.nodeList , selected.featureStyle, Color.Orange);
                    }
 
                }
            }
         }

        /// <summary>
        /// Builds label text from the class's form file, whose Preview field lists record field
        /// names separated by commas; returns empty when the form file or its Preview field is
        /// missing.
        /// </summary>
        public string GetMapAnnoText(byte iMapAnno, string sClass, string sJSON, bool bSingleLine )
        {
            string sFormPath = SelteTia.SelteTia.GetFormsFolder() + "/" + sClass + ".JSN";
            if (!File.Exists(sFormPath)) return "";

            string formJSON = File.ReadAllText(sFormPath);
            string sPreview = SelteTia.SelteTia.ExtractJSONfield("Preview", formJSON);
            if (String.IsNullOrEmpty(sPreview)) return "";

            string sAnno = "";
            // Takes the first iMapAnno names in order; with iMapAnno 2 and Preview
            // "SIZE,MATERIAL", values 150 and PVC give "150PVC", since values are joined with no
            // separator.
            for (int p = 0; p <= iMapAnno - 1; p++)
            {
                string sCSVfield = SelteTia.SelteTia.getCSVField(p, sPreview, ",");

                // An empty name ends the list early, so asking for more fields than Preview holds
                // is harmless; a name whose value is empty adds nothing.
                if (sCSVfield == "") break;

                string sValue = SelteTia.SelteTia.ExtractJSONfield(sCSVfield, sJSON);
                if (sValue != "") sAnno += sValue;
            }
            return sAnno;
        }

        /// <summary>
        /// Android's DrawText treats y as the text baseline, so the label sits above and right of
        /// the anchor point.
        /// </summary>
        private void DrawMapAnnotationText(Android.Graphics.Canvas g, string sText , Color c ,int x, int y, int iPixHgt)
        {
            Android.Graphics.Paint p = new Android.Graphics.Paint();
            p.Color = c;
            p.SetStyle(Android.Graphics.Paint.Style.Fill);
             p.TextSize = (float) iPixHgt;
             g.DrawText(sText, (float) x, (float) y, p);
        }

        /// <summary>
        /// Converts every node to pixels with the current view; the style argument does not change
        /// how the line is drawn.
        /// </summary>
        protected void DrawVectorPolyLine(Android.Graphics.Canvas c, List<SelteTia.PT3D> nodes, int style, Color color)
        {
            //Convert a list of pelriTo nodes into a list of points, then draw them with DrawLines()

            List<Point> points = new List<Point>();
            foreach (SelteTia.PT3D node in nodes)
            {
                Point p = m2pix(node);
                points.Add(p);
            }
            if (points.Count == 0) return;

            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            paint.Color = color;
            paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.StrokeJoin = Android.Graphics.Paint.Join.Round;
            paint.StrokeCap = Android.Graphics.Paint.Cap.Round;
            float fWidth = (float)this.GetDensitycale() * 3;
            paint.StrokeWidth = fWidth;

            // A single-node line is drawn as the square symbol 2 so it stays visible.
            if (points.Count == 1)
            {
                this.DrawVectorSymbol(c, points[0], 2, color);
                return;
            }

            if (points.Count > 1)
            {
                // Each segment goes to DrawLines as its own four-float array, one start and one
                // end point, joining node p-1 to node p.
                for (int p = 1; p < points.Count; p++)
                {
                    System.Drawing.Point p1 = points[p - 1];
                    System.Drawing.Point p2 = points[p];
                    
                    List<float> intPoints = new List<float>();
                    intPoints.Add(p1.X);
                    intPoints.Add(p1.Y);
                    intPoints.Add(p2.X);
                    intPoints.Add(p2.Y);
                    c.DrawLines(intPoints.ToArray(), paint);
                } 
            }
        }

         /// <summary>
         /// Draws the black outline of the area, then fills the closed shape with the feature
         /// colour at reduced alpha.
         /// </summary>
         protected void DrawVectorPolyArea(Android.Graphics.Canvas c, List<SelteTia.PT3D> nodes, int style, Color color)
        {
            List<Point> points = new List<Point>();
            foreach (SelteTia.PT3D node in nodes)
            {
                Point p = m2pix(node);
                points.Add(p);
            }
            if (points.Count == 0) return;


            //polyton lines
            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            // The outline is black whatever colour is passed; the colour only affects the fill and
            // the single-node symbol.
            paint.Color = Color.Black;
            paint.SetStyle(Android.Graphics.Paint.Style.Fill);
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.StrokeJoin = Android.Graphics.Paint.Join.Round;
            paint.StrokeCap = Android.Graphics.Paint.Cap.Round;
            float fWidth = (float)this.GetDensitycale() * 3;
            paint.StrokeWidth = fWidth;

            // With one node the symbol is drawn, and the path below then holds only a MoveTo,
            // which encloses no area.
            if (points.Count == 1)
            {
                this.DrawVectorSymbol(c, points[0], 2, color);
            }
            else if (points.Count > 1)
            {
                for (int p = 1; p < points.Count; p++)
                {
                    System.Drawing.Point p1 = points[p - 1];
                    System.Drawing.Point p2 = points[p];

                    List<float> intPoints = new List<float>();
                    intPoints.Add(p1.X);
                    intPoints.Add(p1.Y);
                    intPoints.Add(p2.X);
                    intPoints.Add(p2.Y);
                    c.DrawLines(intPoints.ToArray(), paint);
                    // On the last segment four more floats are appended to the same array, making
                    // eight, so this DrawLines draws the last segment again plus the closing
                    // segment from the last node back to the first.
                    if ( p == points.Count -1)
                    {
                        intPoints.Add(points[points.Count - 1].X);
                        intPoints.Add(points[points.Count - 1].Y);
                        intPoints.Add(points[0].X);
                        intPoints.Add(points[0].Y);
                        c.DrawLines(intPoints.ToArray(), paint);
                    }
                }
            }


            //polygon area
            Android.Graphics.Path path =  new Android.Graphics.Path();
            // The path needs at least one point; the empty case already returned above.
            path.MoveTo(points[0].X, points[0].Y);
            for (int p = 1; p < points.Count; p++)
            {
                path.LineTo(points[p].X, points[p].Y);
                // After the last node the path goes back to the first node and then on to the
                // second.
                if (p == points.Count - 1)
                {
                    path.LineTo(points[0].X, points[0].Y);
                    //convert area back to first point
                    path.LineTo(points[1].X, points[1].Y);
                }
            }
            //polyton fill
            Android.Graphics.Paint paintfill = new Android.Graphics.Paint();
            // Alpha 100 out of 255 leaves the fill translucent so features beneath stay visible.
            color.A = (byte) (100);   
            paintfill.Color = color;
            paintfill.SetStyle(Android.Graphics.Paint.Style.Fill);
            c.DrawPath(path, paintfill);

        }


        /// <summary>
        /// Scales symbol offsets in place; Convert.ToInt32 rounds halves to even, so -12 at factor
        /// 1.5 gives -18 and 12 at factor 2.5 gives 30.
        /// </summary>
        private void ScalePointarray(Point[] ptArray, double dScale)
        {
            for (int i = 0; i <= ptArray.Length - 1; i++)
            {
                ptArray[i].X = Convert.ToInt32(Convert.ToDouble(ptArray[i].X) * dScale);
                ptArray[i].Y = Convert.ToInt32(Convert.ToDouble(ptArray[i].Y) * dScale);
            }
        }

        /// <summary>
        /// Translates offsets in place to the anchor pixel; callers scale first so the anchor
        /// itself is not scaled.
        /// </summary>
        private void ptArrayMove(Point[] ptArray, Point pOrigin)
        {
            for (int i = 0; i <= ptArray.GetLength(0) - 1; i++)
            {
                ptArray[i].X = (int)(pOrigin.X + ptArray[i].X);
                ptArray[i].Y = (int)(pOrigin.Y + ptArray[i].Y);
            }
        }

        /// <summary>
        /// Needs at least one point; the path is never closed explicitly, so a filled shape closes
        /// itself but an outline closes only when the last point repeats the first, as the symbol
        /// arrays do.
        /// </summary>
        public void CanvasFillPolly(Android.Graphics.Canvas c, Point[] p, Color color, bool fill)
        {
            //draws a polygon, filled or outlined
            //p = the array of points defining a polyline
            //colour = fill colour
            Android.Graphics.Path path = new Android.Graphics.Path();
            //we need to define our path using moveto lineto
            path.MoveTo((float)p[0].X, (float)p[0].Y);
            for (int i = 1; i < p.Length; i++)
            {
                path.LineTo((float)p[i].X, (float)p[i].Y);
            }

            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            paint.Color = color; 
            if (fill)
            {
                paint.SetStyle(Android.Graphics.Paint.Style.Fill);
            }
            else
            {
                paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
            }
            c.DrawPath(path, paint);

        }

        /// <summary>
        /// Radius is in pixels and is used without scaling.
        /// </summary>
        public void CanvasFillCircle(Android.Graphics.Canvas c, Point p, float r, Color color, bool fill)
        {
            //draws a circle, filled or outlined
            //p = the centre point
            //r = the radius
            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            paint.Color = color;
            if (fill)
            {
                paint.SetStyle(Android.Graphics.Paint.Style.Fill);
            }
            else
            {
                paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
            }
            c.DrawCircle(p.X, p.Y, r, paint);
            
        }


        /// <summary>
        /// iFunc 0 clears the line and 1 appends a node; any other value changes nothing.
        /// </summary>
        public void AddNewLineNode(int iFunc, double pointX, double pointY)
        {
            /*iFunc
            * 0 reset line
            * 1 add node
            */

            if (iFunc == 0) _lNewLineNodes.Clear();

                if (iFunc == 1)
            {
                PT3D pt = new PT3D(pointX, pointY, 0);
                _lNewLineNodes.Add(pt);
                // The first node of a line sets the start time and each later node updates the end
                // time.
                if (_lNewLineNodes.Count == 1)
                {
                    startGeom = DateTime.Now;
                }
                else
                {
                    endGeom = DateTime.Now;
                }
            }
        }

        public DateTime getStartGeom()
        {
            return startGeom;
        }
        public DateTime getEndGeom()
        {
            return endGeom;
        }
 

        /// <summary>
        /// The list is emptied first, so an empty or POINT geometry leaves no edit nodes; otherwise
        /// WKTtoPTS fills the cleared list.
        /// </summary>
        public void RestoreNodeList(string sGEOM)
        {
            //reset the edit node list from a saved WKT
            _lNewLineNodes.Clear();
            if (sGEOM == "") return;
            if (sGEOM.StartsWith("POINT")) return;
            SelteTia.SelteTia.WKTtoPTS(sGEOM, _lNewLineNodes);
        }

        /// <summary>
        /// Removes the most recent node and does nothing when the list is empty.
        /// </summary>
        public void RemoveLastLine()
        {
            //unwind the edits
            if (_lNewLineNodes.Count > 0)
            {
                _lNewLineNodes.RemoveAt(_lNewLineNodes.Count - 1);
            }
        }

        /// <summary>
        /// bPoly is passed straight through to the WKT conversion.
        /// </summary>
        public string GetNewLineNodesAsWkt(bool bPoly)
        {
            return SelteTia.SelteTia.PTStoWKT(_lNewLineNodes, bPoly);
        }


        /// <summary>
        /// Draws the line being edited using the view stored by the last DrawJob, so call it after
        /// DrawJob on the same bitmap to overlay the features.
        /// </summary>
        public void DisplayNewLineNodes(Bitmap bmp)
        {
            if (_lNewLineNodes.Count == 0) return;

            //polyline with pen
            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            // Opaque green.
            paint.SetARGB(255, 0, (byte) (255), 0);
            paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.StrokeJoin = Android.Graphics.Paint.Join.Round;
            paint.StrokeCap = Android.Graphics.Paint.Cap.Round;
            float fWidth = (float)this.GetDensitycale() * 3;
            paint.StrokeWidth = fWidth;

            Canvas g = new Canvas(bmp);

            // A single node is shown as a yellow square symbol, since there is no segment to draw
            // yet.
            if (_lNewLineNodes.Count == 1)
            {
                Point p = m2pix(_lNewLineNodes[0]);
                this.DrawVectorSymbol(g, p, 2, Color.Yellow );
                return;
            }

            if (_lNewLineNodes.Count > 1)
            {
                for (int p = 1; p < _lNewLineNodes.Count; p++)
                {
                    Point p1 = m2pix(_lNewLineNodes[p-1]);
                    Point p2 = m2pix(_lNewLineNodes[p]);

                    List<float> intPoints = new List<float>();
                    intPoints.Add(p1.X);
                    intPoints.Add(p1.Y);
                    intPoints.Add(p2.X);
                    intPoints.Add(p2.Y);
                    g.DrawLines(intPoints.ToArray(), paint);
                }
            }
        }

        /// <summary>
        /// Maps screen density to a size factor in bands: up to 0.75 gives 0.5, up to 1.5 gives 1,
        /// up to 2.5 gives 1.5, up to 3.5 gives 2, above that 2.5; density 2.0 therefore makes a
        /// 3-pixel stroke 4.5.
        /// </summary>
        protected double GetDensitycale()
        {
            double dScaleByDensity = 1;

            if (_fDen <= 0.75f)
            {
                dScaleByDensity = 0.5;
            }
            else if (_fDen <= 1.5f)
            {
                dScaleByDensity = 1;
            }
            else if (_fDen <= 2.5f)
            {
                dScaleByDensity = 1.5;
            }
            else if (_fDen <= 3.5f)
            {
                dScaleByDensity = 2;
            }
            else
            {
                dScaleByDensity = 2.5;
            }

            return dScaleByDensity;
        }

        /// <summary>
        /// Draws symbol number 1 to 8 centred or tipped on pixel p; any other number at or below 99
        /// draws nothing.
        /// </summary>
        public void DrawVectorSymbol(Android.Graphics.Canvas gBuffer, Point p, int iSymbolNum, Color c)
        {

            double dScaleByDensity = this.GetDensitycale();

            if (iSymbolNum > 99) iSymbolNum = 1;   // some points may have been created with a placeholder symbol

            // Negative Y is up on the canvas, so this shape sits above the point with its tip
            // exactly on it, 24 wide and 30 tall at factor 1.
            if (iSymbolNum == 1)
            {
                //common valve symbol
                Point[] triangle = new Point[7];
                triangle[0].X = -12; triangle[0].Y = -24;
                triangle[1].X = 0; triangle[1].Y = 0; //origin
                triangle[2].X = 12; triangle[2].Y = -24;
                triangle[3].X = 8; triangle[3].Y = -28;
                triangle[4].X = 0; triangle[4].Y = -30;
                triangle[5].X = -8; triangle[5].Y = -28;
                triangle[6].X = -12; triangle[6].Y = -24;

                ScalePointarray(triangle, dScaleByDensity);
                ptArrayMove(triangle, p);
                CanvasFillPolly(gBuffer, triangle, c, true);

                //valves have a black ring around them
                Point[] trianglering = new Point[11];
                // The ring traces the filled shape's upper arc plus an inner arc, drawn as a black
                // outline only.
                trianglering[0].X = -12; trianglering[0].Y = -24;
                trianglering[1].X = 0; trianglering[1].Y = 0; //origin
                trianglering[2].X = 12; trianglering[2].Y = -24;
                trianglering[3].X = 8; trianglering[3].Y = -20;
                trianglering[4].X = 0; trianglering[4].Y = -18;
                trianglering[5].X = -8; trianglering[5].Y = -20;
                trianglering[6].X = -12; trianglering[6].Y = -24;
                trianglering[7].X = -8; trianglering[7].Y = -28;
                trianglering[8].X = 0; trianglering[8].Y = -30;
                trianglering[9].X = 8; trianglering[9].Y = -28;
                trianglering[10].X = 12; trianglering[10].Y = -24;

                ScalePointarray(trianglering, dScaleByDensity);
                ptArrayMove(trianglering, p);
                CanvasFillPolly(gBuffer, trianglering, Color.Black, false); 
            }

            // A 24 by 24 square centred on the point, filled with the feature colour.
            if (iSymbolNum == 2)
            {
                //common fire hydrant symbol
                Point[] twelveSq = new Point[5];
                twelveSq[0].X = -12; twelveSq[0].Y = -12;
                twelveSq[1].X = 12; twelveSq[1].Y = -12;
                twelveSq[2].X = 12; twelveSq[2].Y = 12;
                twelveSq[3].X = -12; twelveSq[3].Y = 12;
                twelveSq[4].X = -12; twelveSq[4].Y = -12;

                ScalePointarray(twelveSq, dScaleByDensity);
                ptArrayMove(twelveSq, p);
                CanvasFillPolly(gBuffer, twelveSq, c, true);
             }

            // Radius is the factor times 4, rounded half to even.
            if (iSymbolNum == 3)
            {
                //diameter 8
                int irad = Convert.ToInt32(dScaleByDensity * 4);
                CanvasFillCircle(gBuffer, p, irad, c, true);
            }

            // Filled and then outlined in the same colour, radius factor times 7.
            if (iSymbolNum == 4)
            {
                //diameter 14
                int irad = Convert.ToInt32(dScaleByDensity * 7);
                CanvasFillCircle(gBuffer, p, irad, c, true);
                CanvasFillCircle(gBuffer, p, irad, c, false);
            }

            // Diamond 16 wide and 24 tall, centred on the point.
            if (iSymbolNum == 5)
            {
                Point[] diamond = new Point[5];
                diamond[0].X = -8; diamond[0].Y = 0;
                diamond[1].X = 0; diamond[1].Y = -12;
                diamond[2].X = 8; diamond[2].Y = 0;
                diamond[3].X = 0; diamond[3].Y = 12;
                diamond[4].X = -8; diamond[4].Y = 0;

                ScalePointarray(diamond, dScaleByDensity);
                ptArrayMove(diamond, p);
                CanvasFillPolly(gBuffer, diamond, c, true);
            }

            // Triangle 16 wide and 16 tall, pointing up, centred on the point.
            if (iSymbolNum == 6)
            {
                Point[] triangle = new Point[3];
                triangle[0].X = 0; triangle[0].Y = -8;
                triangle[1].X = 8; triangle[1].Y = 8;
                triangle[2].X = -8; triangle[2].Y = 8;

                ScalePointarray(triangle, dScaleByDensity);
                ptArrayMove(triangle, p);
                CanvasFillPolly(gBuffer, triangle, c, true);
            }

            // Plus sign with arms 6 wide reaching 10 from the centre.
            if (iSymbolNum == 7)
            {
                Point[] cross = new Point[13];
                cross[0].X = -10; cross[0].Y = -3;
                cross[1].X = -3; cross[1].Y = -3;
                cross[2].X = -3; cross[2].Y = -10;
                cross[3].X = 3; cross[3].Y = -10;
                cross[4].X = 3; cross[4].Y = -3;
                cross[5].X = 10; cross[5].Y = -3;
                cross[6].X = 10; cross[6].Y = 3;
                cross[7].X = 3; cross[7].Y = 3;
                cross[8].X = 3; cross[8].Y = 10;
                cross[9].X = -3; cross[9].Y = 10;
                cross[10].X = -3; cross[10].Y = 3;
                cross[11].X = -10; cross[11].Y = 3;
                cross[12].X = -10; cross[12].Y = -3;

                ScalePointarray(cross, dScaleByDensity);
                ptArrayMove(cross, p);
                CanvasFillPolly(gBuffer, cross, c, true);
            }

            // Eleven vertices stepping 36 degrees from a bearing of pi; vertex 10 is a full turn
            // past vertex 0 at the same distance, which closes the star. At factor 2 the outer
            // points reach 20 pixels and the inner ones 8.
            if (iSymbolNum == 8)
            {
                Point[] starburst = new Point[11];

                //origin is centre of the star
                double br = Math.PI ;
                double dist = 0;
                for (int i = 0; i <= 10; i++)
                {
                    // Even indexes get distance 10 and odd ones 4.
                    if (SelteTia.PELRITOMaths.isOdd(i)) { dist = 4; } else { dist = 10; }
                    double x = Convert.ToDouble(starburst[i].X);
                    double y = Convert.ToDouble(starburst[i].Y);
                    
                    //alternate vertices at 4 and 10 from the centre form the star
                    SelteTia.PELRITOMaths.BrgDistCalc2D(0, 0, br, dist, ref x, ref y );
                    br += (2 * Math.PI / 10);
                    starburst[i].X = (int) x;
                    starburst[i].Y = (int) y;
                }

                ScalePointarray(starburst, dScaleByDensity);
                ptArrayMove(starburst, p);
                CanvasFillPolly(gBuffer, starburst, c, true);
            }
        }

        /// <summary>
        /// Converts a pixel length to geometry units; with scale 0.1, 50 pixels gives 5.
        /// </summary>
        public double p2m(int pix)
        {
            return Convert.ToDouble(pix) * _dScale;
        }

        /// <summary>
        /// With bCombined the result is class and id joined by a slash, otherwise the id alone.
        /// </summary>
        public string getSelectedFeature(bool bCombined)
        {
            //combined is class / foid 

            if (bCombined) return _sClass + "/" + _sFoid;
            else return _sFoid;
        }

        public void setSelectedFeature(string sClass, string sFoid)
        {
            _sClass = sClass;
            _sFoid = sFoid;
        }

        /// <summary>
        /// Returns the live selection list filled by the last snap.
        /// </summary>
        public List<pelritoFeature> getSamePosFeatures()
        {
            return this._SelectedFeatures;
        }

        public void ClearSelectedFeatureList()
        {
            _SelectedFeatures.Clear();
        }

        public void AddSelectedItem(pelritoFeature selectedItem)
        {
            //used to rebuild the list of selected features
            _SelectedFeatures.Add(selectedItem);
        }

        /// <summary>
        /// Looks for features within 50 pixels of X,Y; it returns true only when exactly one is
        /// found, and moves X,Y onto the snap target whenever at least one is found.
        /// </summary>
        public bool SnapToFeature(ref double X, ref double Y)
        {
            //snap to points as well as line work
            int iSnapInPixPoint = 50;

            bool bHasLines = false;
            SelteTia.PT3D snapTo = new SelteTia.PT3D(0,0,0);
 
            //convert the snap pix co-ords to geom co-ords
            double dSnapIn = p2m(iSnapInPixPoint); ;

            // The box spans 50 pixels of geometry around the tap; ll holds the larger Y and ur the
            // smaller, which is what the comparisons below expect.
            MapRender.dPoint ll = new MapRender.dPoint(X - dSnapIn, Y + dSnapIn);
            MapRender.dPoint ur = new MapRender.dPoint(X + dSnapIn, Y- dSnapIn);

            //find items in the location
            _SelectedFeatures.Clear();
            foreach (pelritoFeature f in this._lPELRITOFeatures)
            {
                if (f.iFeatureType == 1)
                {
                    // Points of style 9 never snap; a point must fall inside the box and then
                    // strictly within the radius.
                    if (f.featureStyle != 9 && !(f.nodeList[0].x < ll.X) && !(f.nodeList[0].y > ll.Y) && !(f.nodeList[0].x > ur.X) && !(f.nodeList[0].y < ur.Y))
                    {
                        double dist = SelteTia.SelteTia.GetDist(f.nodeList[0].x, f.nodeList[0].y, X, Y);
                        if (dist < dSnapIn)
                        {
                            // Each matching point overwrites snapTo, so the last match in file
                            // order wins rather than the nearest.
                            _SelectedFeatures.Add(f);
                            snapTo = f.nodeList[0]; //note that we haven't found the closest point yet, but it does mean we could find a point near a polygon.
                        }
                    }
                }
                else if ((f.iFeatureType == 2) | (f.iFeatureType == 3))
                    {

                    bool bFoundLine = false;
                    // Only nodes are tested here, and any node within the radius overwrites
                    // snapTo, again without comparing distances.
                    foreach (SelteTia.PT3D p in f.nodeList)
                    {
                        double dist = SelteTia.SelteTia.GetDist(p.x, p.y, X, Y);
                        if (dist < dSnapIn) {
                            bFoundLine = true;
                            snapTo = p;
                        }
                    }

                    //Do not snap to the boundary of a conduit.  No one uses conduits to trace.
                    if (bFoundLine && f.featureStyle  == 3 && f.sClass == "Laser") bFoundLine = false; 

                    if (bFoundLine) _SelectedFeatures.Add(f);
                    // Set for every line or area feature in the job, whether or not it matched,
                    // enabling the segment search below.
                    bHasLines = true;
                }
            }

            //nothing found near a node, try snapping onto the line work itself
            if (_SelectedFeatures.Count == 0 & bHasLines) {

                //with our testpoint we do a rect intersection to the line node list
                SelteTia.PT3D testPoint = new SelteTia.PT3D(X, Y, 0);
                
                //loop through each f's modelnodelist
                foreach (pelritoFeature f in this._lPELRITOFeatures)
                {
                    // Any type above 1 goes through the segment search.
                    if (f.iFeatureType > 1)
                    {
                        //overall rectangle around a pelriToFeature's node list
                        SelteTia.PELRITOMaths.dRECT3d lineRect = SelteTia.PELRITOMaths.GetNodeListRectangle(f.nodeList);

                        //snap in around X,Y
                        lineRect.pLL.x = lineRect.pLL.x - dSnapIn;
                        lineRect.pLL.y = lineRect.pLL.y - dSnapIn;
                        lineRect.pUR.x = lineRect.pUR.x + dSnapIn;
                        lineRect.pUR.y = lineRect.pUR.y + dSnapIn;

                        // The feature's bounding box, grown by the snap distance, is a quick test
                        // before the chainage calculation.
                        if (SelteTia.PELRITOMaths.is_between(testPoint, lineRect.pLL, lineRect.pUR))
                        {
                            bool bIntersection = false;
                            double dLength = SelteTia.SelteTia.CalcTotalLength(f.nodeList, false);
                            double dChainage = 0;
                            double dOffset = 0.0;

                            bIntersection = SelteTia.PELRITOMaths.CalcChainageDownLine(f.nodeList, testPoint, ref dChainage, ref dOffset);

                            // Accepts the tap only when its projection falls within the line's
                            // length and its perpendicular offset is under the snap distance; the
                            // snap target is the point on the line at that chainage.
                            if (bIntersection && dChainage >= 0 & dChainage <= dLength & Math.Abs(dOffset) < dSnapIn)
                            {
                                _SelectedFeatures.Add(f);
                                snapTo = SelteTia.PELRITOMaths.CalcXYDownLine(f.nodeList, dChainage, 0.0);
                            }
                        }
                    }
                }
            }

            // Nothing found leaves X, Y and the stored selection unchanged.
            if (_SelectedFeatures.Count == 0)
            {
                return false;
            }

            X = snapTo.x;
            Y = snapTo.y;
            // The first match in file order becomes the stored selection.
            _sClass = _SelectedFeatures[0].sClass;
            _sFoid = _SelectedFeatures[0].sFoid;

            // Several matches still move X,Y and set the selection, but return false so the caller
            // can pick from getSamePosFeatures.
            if (_SelectedFeatures.Count > 1)
            {
                return false;
            }

            //found exactly 1
            return true;

        }

    }

}
