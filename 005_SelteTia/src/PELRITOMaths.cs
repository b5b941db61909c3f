/*
 * Plane geometry helpers for lists of PT3D, in which x is easting, y is northing and bearings are
 * radians clockwise from the +y axis. GetBearing, BrgDistCalc2D and GetDist underlie chainage and
 * offset along polylines, sideways offsetting and ring generation, while osculate and harpic
 * smooth a four-point outline. int2l crosses two infinite lines and real_intersect keeps a
 * crossing only when it lies on both segments; FindFirstIntersect, PointInActualPolygon and
 * ApplyOffset build on that. PointInPolygon reads a file of JSON lines, prefilters each by its
 * extents and returns the lines whose polygon contains a point. GetDist, GetBearing and the
 * intersection routines ignore z, and points made by offsetting, rings and CalcXYDownLine get z 0,
 * while harpic interpolates it. All methods are static and keep no shared state; ApplyOffset and
 * harpic fill lists passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SelteTia
{
    /// <summary>
    /// Mutable point with public fields; harpic adds the caller's own PT3D objects to its output,
    /// so a point in a result list may be shared with the input.
    /// </summary>
    public class PT3D
    {
        public double x, y, z;
        public PT3D(double dx, double dy, double dz)
        {
            x = dx;
            y = dy;
            z = dz;
        }
        public string AsWKT()
        {
            // Each coordinate is formatted with the 0.000 pattern under the current culture, so
            // values are rounded to three decimals.
            return "POINT(" + x.ToString("0.000") + " " + y.ToString("0.000") + " " + z.ToString("0.000") + ")";
        }
    }

    public class PELRITOMaths
    {
        /// <summary>
        /// Axis-aligned box; the constructor copies both corners so GetNodeListRectangle can grow
        /// the box without moving the caller's points.
        /// </summary>
        public class dRECT3d
        {
            public PT3D pLL, pUR;
            public dRECT3d(PT3D pLL, PT3D pUR)
            {
                this.pLL = new PT3D(pLL.x, pLL.y, pLL.z);
                this.pUR = new PT3D(pUR.x, pUR.y, pUR.z);

            }
        }

        /// <summary>
        /// Scans trim segments in order and, for each, the line segments in order, so the result is
        /// the first hit by trim segment before line segment, not the hit nearest the start of
        /// linePTS. Returns k where the hit segment joins linePTS[k] and linePTS[k+1], and sets
        /// ptIntersect only on a hit; otherwise -1 with ptIntersect untouched, which is also the
        /// result for lists of fewer than two points.
        /// </summary>
        public static int FindFirstIntersect(List<PT3D> linePTS, List<PT3D> TrimPTS, ref PT3D ptIntersect)
        {
            for (int i = 1; i <= TrimPTS.Count - 1; i++)
            {
                //LINE 1
                var line1start = TrimPTS[i - 1];
                var line1end = TrimPTS[i];
                //OtherLine
                for (int ih = 1; ih <= linePTS.Count - 1; ih++)
                {
                    //LINE 2
                    var line2start = linePTS[ih - 1];
                    var line2end = linePTS[ih];

                    // A fresh point per test, because real_intersect writes its output even when
                    // it then rejects the crossing.
                    var ptIntersect1 = new PT3D(0, 0, 0);
                    if (real_intersect(line1start, line1end, line2start, line2end, ref ptIntersect1) == true)
                    {
                        ptIntersect = ptIntersect1;
                        return ih - 1;
                    }

                }
            }
            return -1;
        }


        /// <summary>
        /// Walks cumulative 2D segment lengths to the segment holding chainage dChn and returns
        /// that segment's bearing; the list needs at least two points. The test is strict, so a
        /// chainage equal to a node's falls on the following segment: with lengths 10 and 20, dChn
        /// 10 gives segment 1, and a negative dChn gives segment 0.
        /// </summary>
        public static double CalcBearingDownLine(List<PT3D> pts, double dChn)
        {
            //CHAINAGE THE POINT
            var pt1 = new PT3D(0, 0, 0);
            double dFirstChn = 0, dLastChn = 0;
            int i = 0;

            for (i = 0; i <= pts.Count - 2; i++)
            {
                dFirstChn = GetDist(pts[i].x, pts[i].y, pts[i + 1].x, pts[i + 1].y);
                if (dLastChn + dFirstChn > dChn)
                    break;
                dLastChn += dFirstChn;
            }
            // Chainage past the end, say 40 with lengths 10 and 20, lets the loop finish with i at
            // 2, so it is pulled back to the last segment.
            if (i > pts.Count - 2)
                i = pts.Count - 2;

            pt1.x = pts[i].x;
            pt1.y = pts[i].y;

            double dBrg = GetBearing(pts[i].x, pts[i].y, pts[i + 1].x, pts[i + 1].y);
            return dBrg;
        }

        /// <summary>
        /// Returns every line of the file whose polygon contains dPT, each followed by a newline,
        /// or an empty string when the file is missing or nothing matches. Each line is expected to
        /// carry a _GEOM field and optionally an _EXTENTS field, both read through
        /// SelteTia.ExtractJSONfield.
        /// </summary>
        public static string PointInPolygon(string sJFL, PT3D dPT)
        {
            string sRet = "";

            if (!File.Exists(sJFL))
            {
                return "";
            }
            var sr = new StreamReader(sJFL);
            string sLine = "";
            while ((sLine = sr.ReadLine()) != null)
            {
                string sExtents = SelteTia.ExtractJSONfield("_EXTENTS", sLine);
                string sPoly = SelteTia.ExtractJSONfield("_GEOM", sLine);

                bool bContinue = false;
                // The extents box is a cheap prefilter; its first point is taken as lower-left and
                // its last as upper-right, and the strict comparisons reject a point lying exactly
                // on the box edge.
                if (sExtents != "")
                {
                    sExtents = sExtents.Replace("RECTANGLE", "LINESTRING");
                    var ptsExtents = new List<PT3D>();
                    SelteTia.WKTtoPTS(sExtents, ptsExtents);
                    if ((dPT.x > ptsExtents.First().x) & (dPT.x < ptsExtents.Last().x) & (dPT.y > ptsExtents.First().y) & (dPT.y < ptsExtents.Last().y))
                    {
                        bContinue = true;
                    }
                }
                else
                {
                    // Without extents, only geometry starting with POLY goes on to the exact test.
                    if (sPoly.StartsWith("POLY"))
                        bContinue = true;
                }

                if (bContinue)
                {
                    var pts = new List<PT3D>();
                    SelteTia.WKTtoPTS(sPoly, pts);
                    if (PointInActualPolygon(dPT, pts))
                    {
                        sRet += sLine + Environment.NewLine;
                    }
                }
            }
            sr.Close();
            sr.Dispose();

            return sRet;
        }

        /// <summary>
        /// Ray casting: a segment from dPT running 10,000,000 units north is crossed against each
        /// edge, including the closing edge from the last point to the first, and an odd count
        /// means inside. Because dPT has passed the box test, the ray reaches past the top of the
        /// polygon whenever the polygon's height is under that length.
        /// </summary>
        public static bool PointInActualPolygon(PT3D dPT, List<PT3D> pts)
        {
            int i, iIntersections;
            PT3D LineStart, LineEnd, LineStart2, LineEnd2, ptIntersect;
            bool bRet = false;

            i = 0;
            iIntersections = 0;

            LineStart = new PT3D(dPT.x, dPT.y, dPT.z);
            LineEnd = new PT3D(dPT.x, dPT.y + 10000000, dPT.z);

            LineStart2 = new PT3D(0, 0, 0);
            LineEnd2 = new PT3D(0, 0, 0);
            ptIntersect = new PT3D(0, 0, 0);

            //FIND OUT IF THE POINT IS WITHIN THE EXTENTS
            dRECT3d pExtent = GetNodeListRectangle(pts);
            // The box test is inclusive, so a point on the box edge still gets the crossing count,
            // while any point outside returns false at once.
            if (dPT.x < pExtent.pLL.x) { return false; }
            if (dPT.x > pExtent.pUR.x) { return false; }
            if (dPT.y < pExtent.pLL.y) { return false; }
            if (dPT.y > pExtent.pUR.y) { return false; }

            //COUNT THE INTERSECTIONS OF A RAY FROM THE POINT WITH THE POLYGON EDGES
            iIntersections = 0;

            // North-south edges run parallel to the ray, so int2l rejects them and they are never
            // counted.
            for (i = 1; i <= pts.Count - 1; i++)
            {
                LineStart2 = pts[i - 1];
                LineEnd2 = pts[i];
                if (real_intersect(LineStart, LineEnd, LineStart2, LineEnd2, ref ptIntersect) == true)
                {
                    iIntersections += 1;
                }
            }
            // When the polygon repeats its first point at the end, this closing edge has zero
            // length; GetBearing gives it bearing 0, parallel to the ray, so it adds no crossing
            // and closed rings are not counted twice.
            LineStart2 = pts[pts.Count - 1];
            LineEnd2 = pts[0];
            if (real_intersect(LineStart, LineEnd, LineStart2, LineEnd2, ref ptIntersect) == true)
            {
                iIntersections += 1;
            }
            if (isOdd(iIntersections))
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Builds a cubic curve from pt1 to pt2 whose start and end directions are (s1, c1) and
        /// (s2, c2), with s the x and c the y component as osculate returns them. It appends pt1,
        /// MAXSEGS-1 interior points and pt2 to pts, sets nlins, and returns the parameter length
        /// t.
        /// </summary>
        private static double harpic(PT3D pt1, double s1, double c1, double m1,
                                                    PT3D pt2, double s2, double c2, double m2,
                                                    ref int nlins, List<PT3D> pts, int MAXSEGS)
        {
            /* Harpers approximation to a "Cornu" spiral */
            double dX = pt2.x - pt1.x, dY = pt2.y - pt1.y, dZ = pt2.z - pt1.z, sump, sumq, sumqq;
            double t;
            double dlng, dY2,
                   xa, ya, sx,
                   curz,
                   dlngz;
            int iend;

            // sump is 7 minus the cosine of the angle between the end directions, so for unit or
            // zero direction vectors it lies between 6 and 8 and the division for t never meets
            // zero.
            sump = 7.0 - s1 * s2 - c1 * c2;
            sumq = dX * (s1 + s2) + dY * (c1 + c2);
            sumqq = dX * dX + dY * dY;
            t = 3.0 * (Math.Sqrt(sumq * sumq + 2.0 * sump * sumqq) - sumq) / sump;

            dY2 = 0.0;
            xa = 0.0;
            ya = 0.0;
            dlng = 0.0;
            curz = pt1.z;
            iend = 0;

            // dlng is still 0 here, so iend becomes MAXSEGS-1 and nlins MAXSEGS; with MAXSEGS 10,
            // t is split into 10 steps and 9 interior points are made.
            if (dlng > 1.0E-9)
                iend = (int)Math.Floor(t / dlng);
            else
                iend = MAXSEGS - 1;

            nlins = iend + 1;
            if (nlins > MAXSEGS)
            {
                nlins = MAXSEGS - 1;
                iend = nlins;
            }
            dlng = t / Convert.ToDouble(nlins);

            //NEW LINE CREATION
            pts.Add(pt1);

            // A near-zero t skips the interior, so only pt1 and pt2 are added.
            if (t < 1.0E-9) t = 0.0;
            if (t >= 1.0E-9)
            {
                // xa and ya make the curve end exactly at pt2: at parameter t the x formula
                // reduces to pt1.x + t(s1+s2)/2 + xa·t³/6, which equals pt2.x. Its derivative is
                // s1 at 0 and s2 at t, matching the requested directions.
                xa = (3.0 / (t * t)) * (((2.0 / t) * dX) - (s1 + s2));
                ya = (3.0 / (t * t)) * (((2.0 / t) * dY) - (c1 + c2));
                // Height grows linearly by dZ/nlins per step, independent of the plan shape.
                dlngz = (dZ * dlng) / t;
                while ((iend) > 0)
                {
                    dY2 = dY2 + dlng;
                    sx = dY2 * dY2;
                    PT3D newpt; //NEW POINT
                    newpt = new PT3D(0, 0, 0);
                    newpt.x = pt1.x + (s1 * dY2) + ((s2 - s1) * sx) / (2.0 * t) + xa * sx * (t / 2.0 - dY2 / 3.0);
                    newpt.y = pt1.y + (c1 * dY2) + ((c2 - c1) * sx) / (2.0 * t) + ya * sx * (t / 2.0 - dY2 / 3.0);
                    curz = curz + dlngz;
                    newpt.z = curz;
                    pts.Add(newpt);
                    iend--;
                }

            }
            // pt1 and pt2 are added by reference, so chained calls repeat each shared joint point
            // and the output holds the caller's own point objects.
            pts.Add(pt2);
            return t;
        }

        /// <summary>
        /// Smooths a closed four-point outline: for each side from dpts[k] to dpts[k+1], wrapping
        /// to dpts[0], the direction at each end is the tangent of the circle through that corner
        /// and its two neighbours, and harpic draws the side. Only indices 0 to 3 are read, so
        /// fewer than four points throw and extra points are ignored. Each call adds 11 points, 44
        /// in all, with dpts[0] at both ends and dpts[1] to dpts[3] each appearing twice in a row.
        /// </summary>
        public static List<PT3D> GenerateSmoothedEllipse(List<PT3D> dpts)
        {
            List<PT3D> newPTs = new List<PT3D>();

            double s1 = 0, c1 = 0, m1 = 0;
            double s2 = 0, c2 = 0, m2 = 0;

            // If osculate finds no tangent it leaves s and c as they were, here the starting zeros
            // or the previous side's values.
            osculate(dpts[3], dpts[0], dpts[1], ref s1, ref c1);
            osculate(dpts[0], dpts[1], dpts[2], ref s2, ref c2);
            int nls = 0;
            harpic(dpts[0], s1, c1, m1, dpts[1], s2, c2, m2, ref nls, newPTs, 10);

            osculate(dpts[0], dpts[1], dpts[2], ref s1, ref c1);
            osculate(dpts[1], dpts[2], dpts[3], ref s2, ref c2);
            nls = 0;
            harpic(dpts[1], s1, c1, m1, dpts[2], s2, c2, m2, ref nls, newPTs, 10);

            osculate(dpts[1], dpts[2], dpts[3], ref s1, ref c1);
            osculate(dpts[2], dpts[3], dpts[0], ref s2, ref c2);
            nls = 0;
            harpic(dpts[2], s1, c1, m1, dpts[3], s2, c2, m2, ref nls, newPTs, 10);

            osculate(dpts[2], dpts[3], dpts[0], ref s1, ref c1);
            osculate(dpts[3], dpts[0], dpts[1], ref s2, ref c2);
            nls = 0;
            harpic(dpts[3], s1, c1, m1, dpts[0], s2, c2, m2, ref nls, newPTs, 10);



            return newPTs;
        }

        /// <summary>
        /// Sets (s, c) to the unit tangent at pt2 of the circle through the three points, as x and
        /// y components in GetBearing's convention, by summing the two chords, each weighted by the
        /// squared length of the other. Example: (0,0), (1,0), (2,0) gives sumx 2 and sumt 0, so s
        /// 1 and c 0, due east. Returns 0 and leaves s and c unchanged when the weighted sum
        /// vanishes, as when pt3 returns to pt1 along the same line.
        /// </summary>
        private static int osculate(PT3D pt1, PT3D pt2, PT3D pt3, ref double s, ref double c)
        {
            /* returns sin and cos of angle of intersection of osculating circle at middle
            point.
            */
            double dx, dy, dx1, dy1, sqsum, sqsum1, sumt, sumx, dt;
            dx = pt2.x - pt1.x;
            dy = pt2.y - pt1.y;
            dx1 = pt3.x - pt2.x;
            dy1 = pt3.y - pt2.y;
            sqsum1 = dx1 * dx1 + dy1 * dy1;
            sqsum = dx * dx + dy * dy;
            sumt = sqsum1 * dy + sqsum * dy1;
            sumx = sqsum1 * dx + sqsum * dx1;

            dt = Math.Sqrt(sumt * sumt + sumx * sumx);
            if (dt < 1.0E-9)
                return 0;
            c = sumt / dt;
            s = sumx / dt;
            return 1;
        }

        /// <summary>
        /// Offsets each segment sideways by dOffset, positive to the right of the direction of
        /// travel, writing two points per segment into newnodes, then merges neighbouring pieces
        /// that cross. Returns false with newnodes empty when there are fewer than two nodes; new
        /// points have z 0. Example: nodes (0,0), (10,0) with offset 2 give (0,-2), (10,-2).
        /// </summary>
        public static bool ApplyOffset(List<PT3D> nodes, double dOffset, List<PT3D> newnodes)
        {
            newnodes.Clear();
            int i = 1;
            if (nodes.Count < 2)
            {
                return false;
            }
            PT3D newnode = new PT3D(0, 0, 0);
            PT3D p3d = new PT3D(0, 0, 0);
            List<PT3D> splitpts = new List<PT3D>();
            for (i = 1; i <= nodes.Count - 1; i++)
            {
                splitpts.Clear();
                newnode = nodes[i - 1];
                p3d = nodes[i];
                double gBrg = GetBearing(newnode.x, newnode.y, p3d.x, p3d.y);
                double dDist = GetDist(newnode.x, newnode.y, p3d.x, p3d.y);

                //calculate pt inside
                PT3D tmppt = new PT3D(0, 0, 0);
                PT3D tmppt2 = new PT3D(0, 0, 0);
                // Adding 90 degrees to the bearing turns clockwise, so for an eastward segment the
                // offset points go south.
                BrgDistCalc2D(newnode.x, newnode.y, gBrg + (Math.PI / 2), dOffset, ref tmppt.x, ref tmppt.y);
                BrgDistCalc2D(p3d.x, p3d.y, gBrg + (Math.PI / 2), dOffset, ref tmppt2.x, ref tmppt2.y);

                newnodes.Add(tmppt);
                newnodes.Add(tmppt2);

            }

            //try and remove overlap
            PT3D cl1a;
            PT3D cl2a;
            cl1a = new PT3D(0, 0, 0);
            cl2a = new PT3D(0, 0, 0);
            // Each window of four consecutive points is tested as two segments; where they cross,
            // as at an inside corner, the two points between them are replaced by the crossing,
            // shortening the list by one, and the bound is re-read each pass. Where pieces do not
            // meet, as at an outside corner, both ends stay and a straight join remains between
            // them.
            for (i = 1; i <= newnodes.Count - 3; i++)
            {
                newnode = newnodes[i - 1];
                p3d = newnodes[i];
                cl1a = newnodes[i + 1];
                cl2a = newnodes[i + 2];
                var ptIntersect = new PT3D(0, 0, 0);
                if (real_intersect(newnode, p3d, cl1a, cl2a, ref ptIntersect))
                {
                    //remove the two cls
                    newnodes.RemoveAt(i + 1);
                    newnodes.RemoveAt(i);
                    newnodes.Insert(i, ptIntersect);

                }
            }
            return true;
        }

        /// <summary>
        /// Returns one LINESTRING of concentric rings around a centre: a POINT's own position, or
        /// the first vertex of any other WKT, which is then also written first. Ring i has radius
        /// dSpacing·i and 73 points from bearing 0 to 360 in 5 degree steps, the last repeating the
        /// first, so successive rings are joined by a segment pointing north. Example: 2 rings at
        /// spacing 5 give radii 5 and 10 and 146 ring points.
        /// </summary>
        public static string ConvertGeomtoGridCircles(string sInitialGeom, int iRings, double dSpacing)
        {
            List<PT3D> pts = new List<PT3D>();
            PT3D ptCenter;
            bool bPTinFile = true;

            if (sInitialGeom.StartsWith("POINT"))
            {
                ptCenter = SelteTia.WKTtoPT(sInitialGeom);
                bPTinFile = false;
            }
            else
            {
                SelteTia.WKTtoPTS(sInitialGeom, pts);
                ptCenter = new PT3D(pts[0].x, pts[0].y, pts[0].z);
                bPTinFile = true;
            }

            List<PT3D> ptsOut = new List<PT3D>();
            pts.Clear();

            if (bPTinFile)
                ptsOut.Add(new PT3D(ptCenter.x, ptCenter.y, ptCenter.z));

            for (int i = 1; i <= iRings; i++)
            {
                var dCircRad = dSpacing * i;
                for (int j = 0; j <= 360; j += 5)
                {
                    var pPt = new PT3D(0, 0, 0);
                    // Ring points get z 0; only the copied centre keeps its height.
                    BrgDistCalc2D(ptCenter.x, ptCenter.y, asRads(Convert.ToDouble(j)), dCircRad, ref pPt.x, ref pPt.y);
                    ptsOut.Add(new PT3D(pPt.x, pPt.y, pPt.z));
                }
            }

            return PolyLinetoWKT(ptsOut, false);
        }

        /// <summary>
        /// Projects p onto the direction from p1 to p2: chainage is the distance along it from p1
        /// and offset the distance across it, positive to the right as in CalcXYDownLine. Neither
        /// is limited to the segment, since p2 only sets the direction. Example: p1 (0,0), p2
        /// (10,0), p (3,-2) gives bearing π/2, chainage 3 and offset 2.
        /// </summary>
        public static void CalcChainageBetween2points(PT3D p, PT3D p1, PT3D p2, ref double dChn, ref double dOffset)
        {
            double dx, dy, alpha;


            dx = p.x - p1.x;
            dy = p.y - p1.y;

            alpha = GetBearing(p1.x, p1.y, p2.x, p2.y);

            var sinA = Math.Sin(alpha);
            var cosA = Math.Cos(alpha);
            var dChn1 = dx * sinA + dy * cosA;
            dChn = dChn1;
            var dOffset1 = dx * cosA - dy * sinA;
            dOffset = dOffset1;


        }

        /// <summary>
        /// Inclusive box test with 0.001 tolerance that ignores z; for a point already on the line
        /// through p1 and p2, being in the box means lying on the segment, which is how
        /// real_intersect uses it.
        /// </summary>
        public static bool is_between(PT3D t, PT3D p1, PT3D p2)
        {
            if (t.x < Math.Min(p1.x, p2.x) - 0.001)
                return false;

            if (t.x > Math.Max(p1.x, p2.x) + 0.001)
                return false;

            if (t.y < Math.Min(p1.y, p2.y) - 0.001)
                return false;

            if (t.y > Math.Max(p1.y, p2.y) + 0.001)
                return false;

            return true;
        }

        /// <summary>
        /// Maps pt to chainage along the polyline and a signed offset, using the segment whose
        /// projection falls in [0, length) with the smallest absolute offset; dChn and dOff also
        /// serve as scratch for each segment. Example: line (0,0), (10,0), (10,10) and point
        /// (12,5): segment 0 gives chainage 12, past its length 10; segment 1 gives 5 with offset
        /// 2, so the result is chainage 15, offset 2.
        /// </summary>
        public static bool CalcChainageDownLine(List<PT3D> pts, PT3D pt, ref double dChn, ref double dOff)
        {
            //Returns FALSE if the Point doesn't neatly map to the line
            //CHAINAGE THE POINT
            int i = 0;
            double dMinOff = 9999.9;
            double dChainage = 0;
            double dActualChainage = 0;

            for (i = 0; i <= pts.Count - 2; i++)
            {
                CalcChainageBetween2points(pt, pts[i], pts[i + 1], ref dChn, ref dOff);

                var dFirstChn = GetDist(pts[i].x, pts[i].y, pts[i + 1].x, pts[i + 1].y);
                // The upper bound is strict, so a point whose projection lands exactly on an inner
                // node is not matched by the segment ending there.
                if ((dChn >= 0) && (dChn < dFirstChn))
                {
                    if (Math.Abs(dOff) < Math.Abs(dMinOff))
                    {
                        dActualChainage = dChainage + dChn;
                        dMinOff = dOff;
                    }
                }
                dChainage += dFirstChn;
            }
            // In the fallback, the returned offset is an unsigned distance, and false means no
            // node lies within 9999.9.
            if (dMinOff > 9999) //get distance to the closest node?
            {
                double dClosest = dMinOff;
                double dLastChn = 0;
                int iClosestIndex = -1;
                dChainage = 0;
                //try and find closest node
                for (i = 0; i <= pts.Count - 1; i++)
                {
                    double dx, dy;
                    dx = pt.x - pts[i].x;
                    dy = pt.y - pts[i].y;
                    double dGetDist = Math.Sqrt((dx * dx) + (dy * dy));
                    if (dGetDist < dClosest)
                    {
                        dClosest = dGetDist;
                        iClosestIndex = i;
                    }
                }
                // On this return dChn and dOff still hold the last segment's scratch projection,
                // or the caller's values for an empty list.
                if (iClosestIndex < 0)
                    return false;
                for (i = 1; i <= iClosestIndex; i++)
                {
                    double dTmpDist = GetDist(pts[i - 1].x, pts[i - 1].y, pts[i].x, pts[i].y);
                    dLastChn += dTmpDist;
                }
                dActualChainage = dLastChn;
                dMinOff = GetDist(pt.x, pt.y, pts[iClosestIndex].x, pts[iClosestIndex].y);

            }

            dChn = dActualChainage;
            dOff = dMinOff;

            return true;

        }

        /// <summary>
        /// Inverse of CalcChainageDownLine: finds the segment holding dChn as CalcBearingDownLine
        /// does, moves dChn minus that segment's starting chainage along it, then dOff at right
        /// angles, positive to the right. Chainage past the end extrapolates along the last
        /// segment, and negative chainage runs back before the first node. Example: line (0,0),
        /// (10,0), (10,10) with chainage 15 and offset 2 reaches (10,5), then (12,5), with z 0.
        /// </summary>
        public static PT3D CalcXYDownLine(List<PT3D> pts, double dChn, double dOff)
        {
            //CHAINAGE THE POINT
            var pt1 = new PT3D(0, 0, 0);
            double dFirstChn = 0, dLastChn = 0;
            int i = 0;

            for (i = 0; i <= pts.Count - 2; i++)
            {
                dFirstChn = GetDist(pts[i].x, pts[i].y, pts[i + 1].x, pts[i + 1].y);
                if (dLastChn + dFirstChn > dChn)
                    break;
                dLastChn += dFirstChn;
            }

            if (i > pts.Count - 2)
                i = pts.Count - 2;
            pt1.x = pts[i].x;
            pt1.y = pts[i].y;
            double dToAdd = dChn - dLastChn;
            double dBrg = GetBearing(pts[i].x, pts[i].y, pts[i + 1].x, pts[i + 1].y);
            // pt1.x and pt1.y are read as values before BrgDistCalc2D writes them, so each call
            // starts from the previous position.
            BrgDistCalc2D(pt1.x, pt1.y, dBrg, dToAdd, ref pt1.x, ref pt1.y);
            BrgDistCalc2D(pt1.x, pt1.y, dBrg + (Math.PI / 2), dOff, ref pt1.x, ref pt1.y);

            return pt1;
        }

        /// <summary>
        /// Plane distance with z ignored, so chainages built from it are horizontal lengths.
        /// </summary>
        public static double GetDist(double x1, double y1, double x2, double y2)
        {
            /*
            returns DIST between points in metres
            */

            double dbl_dist = 0;
            double dx = 0, dy = 0;
            dx = x1 - x2;
            dy = y1 - y2;
            dbl_dist = Math.Sqrt((dx * dx) + (dy * dy));
            return dbl_dist;

        }

        public static double GetDist3d(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            /*
            returns 3d distance between points
            */

            double dbl_dist = 0;
            double dx = 0, dy = 0, dz = 0;
            dx = x1 - x2;
            dy = y1 - y2;
            dz = z1 - z2;
            dbl_dist = Math.Sqrt((dx * dx) + (dy * dy) + (dz * dz));
            return dbl_dist;

        }


        public static double asRads(double dDegs)
        {
            return dDegs / (180 / Math.PI);
        }

        public static double asDegs(double dRads)
        {
            return dRads * (180 / Math.PI);
        }

        /// <summary>
        /// Divides as decimal and floors, so negatives work too: -3 gives floor(-1.5)·2 = -4, which
        /// differs from -3, so odd.
        /// </summary>
        public static bool isOdd(int inumber)
        {
            if (((int)Math.Floor(inumber / (decimal)2) * 2) != inumber)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Bearings run clockwise from +y, so sin feeds the east change and cos the north: bearing
        /// π/2 and distance 5 from (1,1) give (6,1). Inputs are value copies, so the outputs may
        /// alias them.
        /// </summary>
        public static void BrgDistCalc2D(double e1, double n1, double radha, double hdist, ref double nE, ref double nN)
        {
            nE = e1 + Math.Sin(radha) * hdist;
            nN = n1 + Math.Cos(radha) * hdist;
        }

        /// <summary>
        /// radva is measured from straight up: π/2 gives a level shot with the whole distance
        /// horizontal, and 0 gives a pure rise of sdDist.
        /// </summary>
        public static void BrgDistCalc3D(double e1, double n1, double z1, double radha, double radva, double sdDist, ref double nE, ref double nN, ref double nZ)
        {

            double tmpDist = sdDist * Math.Sin(radva);
            nE = e1 + Math.Sin(radha) * tmpDist;
            nN = n1 + Math.Cos(radha) * tmpDist;
            nZ = z1 + sdDist * Math.Cos(radva);
        }

        /// <summary>
        /// Result is in radians in [0, 2π), clockwise from the +y axis; coincident points give 0.
        /// Axis cases are settled first so atan never sees a dy of 0, then |atan(dx/dy)| is moved
        /// into its quadrant: dx 1, dy -1 gives π/4, then π - π/4 = 3π/4; dx -1, dy 1 gives 2π -
        /// π/4 = 7π/4.
        /// </summary>
        public static double GetBearing(double x1, double y1, double x2, double y2)
        {
            /*
            Returns the bearing of the line XY1 to XY2
            */
            double dx = 0, dy = 0, theta = 0;
            dx = (x2 - x1);
            dy = (y2 - y1);

            try
            {
                if (dx == 0)
                {
                    if (dy == 0)
                    {
                        return 0;
                    }
                    //WCS is case 1 (including dx=dy=0, fictitious extrapolation)
                    if (dy > 0)
                    {
                        return 0;
                    }
                    if (dy < 0)
                    {
                        return Math.PI;
                    }
                }
                if (dy == 0)
                {
                    //WCS is case 2
                    if (dx > 0)
                    {
                        return Math.PI / 2;
                    }
                    if (dx < 0)
                    {
                        return Math.PI * 3 / 2;
                    }
                }
                theta = Math.Abs(Math.Atan(dx / dy));
                //WCS case 3
                if ((dx > 0) & (dy < 0))
                {
                    theta = Math.PI - theta;
                }
                if (dx < 0)
                {
                    if (dy < 0)
                    {
                        theta = Math.PI + theta;
                    }
                    if (dy > 0)
                    {
                        theta = 2.0 * Math.PI - theta;
                    }
                }
                return theta;


            }
            catch
            {
                return 0;
            }

        }


        /// <summary>
        /// Starts from copies of the first and last points, which belong to the list, so after the
        /// scan the corners are the true x and y minimum and maximum; their z values stay those of
        /// the first and last points. An empty list gives a box of zeros.
        /// </summary>
        public static dRECT3d GetNodeListRectangle(List<PT3D> myNodes)
        {
            if (myNodes.Count < 1)
                return new dRECT3d(new PT3D(0, 0, 0), new PT3D(0, 0, 0)); //no values

            dRECT3d tmpExtents = new dRECT3d(myNodes.First(), myNodes.Last());

            foreach (var tmpPt in myNodes)
            {
                if (tmpPt.x < tmpExtents.pLL.x)
                    tmpExtents.pLL.x = tmpPt.x;
                if (tmpPt.y < tmpExtents.pLL.y)
                    tmpExtents.pLL.y = tmpPt.y;
                if (tmpPt.x > tmpExtents.pUR.x)
                    tmpExtents.pUR.x = tmpPt.x;
                if (tmpPt.y > tmpExtents.pUR.y)
                    tmpExtents.pUR.y = tmpPt.y;
            }
            return tmpExtents;
        }

        /// <summary>
        /// Writes every point as x y z with three decimals, separated by commas, with the trailing
        /// comma trimmed; an empty list gives LINESTRING() or POLYGON().
        /// </summary>
        public static string PolyLinetoWKT(List<PT3D> pts, bool bIsPolyGon)
        {
            //converts the list of points to a WKT string
            string sRet = "LINESTRING(";
            if (bIsPolyGon)
            {
                sRet = "POLYGON(";
            }
            foreach (var n in pts)
            {
                sRet += n.x.ToString("0.000") + " " + n.y.ToString("0.000") + " " + n.z.ToString("0.000") + ",";
            }
            sRet = sRet.TrimEnd(',');
            sRet += ")";

            return sRet;
        }

        /// <summary>
        /// Intersects the infinite lines through each pair of points, using only their starts and
        /// bearings. (s1, c1) and (s2, c2) are unit directions, since alpha1 and beta1 make the
        /// sine factors 1, and stt is the cosine of the angle between the lines. Lines within about
        /// 0.18 degrees of parallel or antiparallel, where 1 - stt² &lt; 1e-5, return false and
        /// leave pipt alone; otherwise only pipt.x and pipt.y are set.
        /// </summary>
        public static bool int2l(PT3D pl1a, PT3D pl1b, PT3D pl2a, PT3D pl2b, ref PT3D pipt)
        {
            double alpha, beta, s1, c1, s2, c2, stt, sqq, scq, w2, w1, sx1, sx2, sy1, sy2, alpha1, beta1;
            double tol = 1e-5;
            alpha1 = (Math.PI / 2) + 0;
            beta1 = Math.PI / 2;

            alpha = GetBearing(pl1a.x, pl1a.y, pl1b.x, pl1b.y);
            beta = GetBearing(pl2a.x, pl2a.y, pl2b.x, pl2b.y);

            s1 = Math.Sin(alpha1) * Math.Sin(alpha);
            c1 = Math.Sin(alpha1) * Math.Cos(alpha);
            s2 = Math.Sin(beta1) * Math.Sin(beta);
            c2 = Math.Sin(beta1) * Math.Cos(beta);

            stt = s1 * s2 + c1 * c2;
            sqq = c1 * (pl2a.y - pl1a.y) + s1 * (pl2a.x - pl1a.x);
            scq = s2 * (pl1a.x - pl2a.x) + c2 * (pl1a.y - pl2a.y);
            if ((1 - (stt * stt)) < tol) // close to unity then TCL's
            {
                return false;
            }
            // w1 and w2 are the signed distances from each start to the crossing, found by
            // equating p1 + w1·u1 with p2 + w2·u2 and dotting with each direction; they may be
            // negative or past the segment ends, which real_intersect checks.
            w1 = (stt * scq + sqq) / (1 - stt * stt);
            w2 = (stt * sqq + scq) / (1 - stt * stt);

            sx1 = pl1a.x + s1 * w1;
            sy1 = pl1a.y + c1 * w1;
            sx2 = pl2a.x + s2 * w2;
            sy2 = pl2a.y + c2 * w2;
            // In the plane both feet are the same point, so averaging them only evens out
            // rounding.
            pipt.x = ((sx1 + sx2) / 2);
            pipt.y = ((sy1 + sy2) / 2);
            return true;
        }

        /// <summary>
        /// True only when the lines cross within both segments, within is_between's 0.001
        /// tolerance, so touching ends count. pipt is overwritten whenever the lines are not
        /// parallel, even when the result is false, so callers wanting the point only on success
        /// pass a fresh one.
        /// </summary>
        public static bool real_intersect(PT3D pl1a, PT3D pl1b, PT3D pl2a, PT3D pl2b, ref PT3D pipt)
        {
            if (int2l(pl1a, pl1b, pl2a, pl2b, ref pipt) == false)
            {
                return false;
            }
            if (is_between(pipt, pl2a, pl2b) == false)
            {
                return false;
            }
            if (is_between(pipt, pl1a, pl1b) == false)
            {
                return false;
            }
            return true;
        }

    }
}
