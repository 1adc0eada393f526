/*
 * Merges rectangles or integer polygons into one outline with the Clipper library, tests whether a
 * point lies inside it, and finds the nearest point on its edges. The rectangle overload of Union
 * turns each rectangle into a four-corner path and passes the paths to the path overload, which
 * runs a non-zero union. NearestPointOutside asks PointInPoly whether the point needs to move. If
 * it does, ClosestPointToPoly checks every edge with ClosestPointToLine and keeps the candidate
 * with the smallest DistFrom result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Clipper;

namespace IceCreamCalculator
{
    public class ClipperBoolean
    {
        // input r is a list of rectangles
        public static List<List<IntPoint>> Union(List<Rectangle> r)
        {
            List<List<IntPoint>> solution = new List<List<IntPoint>>();
            foreach (Rectangle i in r)
            {
                // Every rectangle gets its corners in the same turning order, so overlaps raise
                // the winding count under non-zero fill and merge instead of cancelling out.
                List<IntPoint> points = new List<IntPoint>();
                points.Add(new IntPoint(i.Left, i.Bottom));
                points.Add(new IntPoint(i.Right, i.Bottom));
                points.Add(new IntPoint(i.Right, i.Top));
                points.Add(new IntPoint(i.Left, i.Top));
                solution.Add(points);
            }
            return Union(solution);
        }
        public static List<List<IntPoint>> Union(List<List<IntPoint>> r1)
        {
            Clipper.Clipper c;
            c = new Clipper.Clipper();
            // All paths go in as closed clip paths with no subject paths, and the union below
            // still combines them into one region.
            c.AddPaths(r1, PolyType.ptClip, true);

            List<List<IntPoint>> solution = new List<List<IntPoint>>();
            // Non-zero fill on both sides puts every area covered by at least one path into the
            // result, which may hold outer outlines and hole outlines.
            c.Execute(ClipType.ctUnion, solution, PolyFillType.pftNonZero, PolyFillType.pftNonZero);
            return solution;
        }

        /// <summary>
        /// Runs an even-odd ray test on each path separately and returns true at the first path
        /// that contains the point, so a point inside a hole still counts as inside its outer path.
        /// </summary>
        public static bool PointInPoly(int x, int y, List<List<IntPoint>> r)
        {
            for (int p = 0; p < r.Count; p++)
            {
                int i, j, n = r[p].Count;
                bool oddNodes = false;
                // j starts at n, so the first pair is vertex 0 with itself and is skipped by the Y
                // test; the later pairs (1,0) through (0,n-1) cover every edge, including the
                // closing one.
                for (i = 0, j = n; i < n + 1; j = i++)
                {
                    IntPoint pt0 = r[p][i % n];
                    IntPoint pt1 = r[p][j % n];
                    // Only an edge that straddles the horizontal line through y can be crossed,
                    // and this check also keeps pt1.Y - pt0.Y from being zero below.
                    if (pt0.Y > y != pt1.Y > y)
                    {
                        // X where the edge meets the line through y; each crossing to the right of
                        // the point flips the parity.
                        if (x < (pt1.X - pt0.X) * (y - pt0.Y) / (pt1.Y - pt0.Y) + pt0.X)
                        {
                            oddNodes = !oddNodes;
                        }
                    }
                }
                if (oddNodes)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A point outside every path is returned as it is; otherwise the nearest point on the
        /// outlines.
        /// </summary>
        internal static PointF NearestPointOutside(Point p, List<List<IntPoint>> polygons)
        {
            // A point outside every path comes back unchanged, and an inside point is moved onto
            // the nearest outline.
            if (!PointInPoly(p.X, p.Y, polygons))
                return p;
            return ClosestPointToPoly(p, polygons);
        }

        internal static PointF ClosestPointToPoly(PointF p0, List<List<IntPoint>> polygons)
        {
            // Needs at least one path with at least one vertex; distMin starts at MaxValue, so the
            // first edge always replaces this seed.
            PointF c = new PointF(polygons[0][0].X, polygons[0][0].Y);
            double distMin = double.MaxValue;
            for (int p = 0; p < polygons.Count; p++)
            {
                // i runs up to Count, so i % Count wraps to 0 and the closing edge from the last
                // vertex back to the first is included.
                for (int i = 1; i <= polygons[p].Count; i++)
                {
                    PointF p1 = new PointF(polygons[p][i - 1].X, polygons[p][i - 1].Y);
                    PointF p2 = new PointF(polygons[p][i % polygons[p].Count].X, polygons[p][i % polygons[p].Count].Y);
                    PointF nearestPoint = ClosestPointToLine(p0, p1, p2);
                    double distance = DistFrom(p0, nearestPoint);
                    if (distance < distMin)
                    {
                        c = nearestPoint;
                        distMin = distance;
                    }
                }
            }
            return c;
        }
        internal static double DistFrom(PointF p1, PointF p2)
        {
            float dx = p1.X - p2.X;
            float dy = p1.Y - p2.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
        
        /// <summary>
        /// Projects pt onto segment p1-p2 and clamps the result to the segment; for example, pt
        /// (5,5) on (0,0)-(10,0) gives v1 (5,5), v2 (10,0), squared length 100, val 0.5, and the
        /// point (5,0).
        /// </summary>
        internal static PointF ClosestPointToLine(PointF pt, PointF p1, PointF p2)
        {
            PointF v1 = new PointF();
            v1.X = pt.X - p1.X;
            v1.Y = pt.Y - p1.Y;
            //vector between the start point and end point
            PointF v2 = new PointF();
            v2.X = p2.X - p1.X;
            v2.Y = p2.Y - p1.Y;
       
            //the squared len of the vector
            float v2LenSq = v2.X * v2.X + v2.Y * v2.Y;
    
            //calculating the projection value
            float val = (v1.X * v2.X + v1.Y * v2.Y) / v2LenSq;
    
            //saturating the projection value between [0,1]
            //this will help us to find the exact co-ordinates
            //between the given line segment
            if (val < 0)
                val = 0;
            // Clamping returns the nearer endpoint when the projection falls beyond either end of
            // the segment.
            if (val > 1)
                val = 1;
    
            //returning the projected point
            return new PointF(p1.X + v2.X * val, p1.Y + v2.Y * val);
        }
   
    }
}
