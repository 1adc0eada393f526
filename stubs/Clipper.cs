// Stands in for the classic Clipper polygon library (namespace Clipper: IntPoint, Clipper.AddPaths/Execute),
// which is not available; the clipping is handed on to the Clipper2 package.
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;

namespace Clipper
{
    public struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(long x, long y)
        {
            X = x;
            Y = y;
        }
    }

    public enum PolyType { ptSubject, ptClip }

    public enum ClipType { ctUnion = (int)Clipper2Lib.ClipType.Union }

    public enum PolyFillType { pftNonZero = (int)FillRule.NonZero }

    public class Clipper
    {
        private readonly Clipper64 clipper = new Clipper64();

        public bool AddPaths(List<List<IntPoint>> paths, PolyType polyType, bool closed)
        {
            var converted = new Paths64(paths.Select(p => new Path64(p.Select(pt => new Point64(pt.X, pt.Y)))));
            if (polyType == PolyType.ptClip)
                clipper.AddClip(converted);
            else if (closed)
                clipper.AddSubject(converted);
            else
                clipper.AddOpenSubject(converted);
            return paths.Any(p => p.Count >= (closed ? 3 : 2));
        }

        // Clipper2 takes one fill rule for subject and clip paths, so the subject's is used.
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution, PolyFillType subjFillType, PolyFillType clipFillType)
        {
            var result = new Paths64();
            bool succeeded = clipper.Execute((Clipper2Lib.ClipType)clipType, (FillRule)subjFillType, result);
            solution.Clear();
            solution.AddRange(result.Select(p => p.Select(pt => new IntPoint(pt.X, pt.Y)).ToList()));
            return succeeded;
        }
    }
}
