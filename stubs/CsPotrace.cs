// Stand-in for the CsPotrace tracer, which no registry serves. A plain tracer: it follows the
// pixel edges of the dark regions and gives each closed outline as straight lines, without
// potrace's curve fitting.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace CsPotrace
{
    public static class Potrace
    {
        public enum CurveKind { Line, Bezier }

        public struct dPoint
        {
            public double x;
            public double y;
            public dPoint(double x, double y) { this.x = x; this.y = y; }
        }

        public class Curve
        {
            public CurveKind Kind;
            public dPoint A;
            public dPoint ControlPointA;
            public dPoint ControlPointB;
            public dPoint B;
        }

        /// <summary>[x, y] is true where the pixel's brightness reaches the threshold (light).</summary>
        public static bool[,] BitMapToBinary(Bitmap bitmap, int threshold)
        {
            bool[,] result = new bool[bitmap.Width, bitmap.Height];
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    result[x, y] = (c.R + c.G + c.B) / 3 >= threshold;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one group per closed outline of the dark (false) pixels, outer edges and holes
        /// alike; each group holds the outline as a Curve[] of lines along the pixel edges.
        /// </summary>
        public static void potrace_trace(bool[,] binary, ArrayList list)
        {
            int width = binary.GetLength(0);
            int height = binary.GetLength(1);
            bool Dark(int x, int y) => x >= 0 && y >= 0 && x < width && y < height && !binary[x, y];
            // Each edge runs with the dark pixel on its right (y grows downwards).
            var edges = new List<int[]>();
            var outgoing = new Dictionary<long, List<int>>();
            void AddEdge(int x0, int y0, int x1, int y1)
            {
                long key = (long)y0 * (width + 1) + x0;
                if (!outgoing.TryGetValue(key, out var from)) outgoing[key] = from = new List<int>();
                from.Add(edges.Count);
                edges.Add(new[] { x0, y0, x1, y1 });
            }
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (!Dark(x, y)) continue;
                    if (!Dark(x, y - 1)) AddEdge(x, y, x + 1, y);
                    if (!Dark(x + 1, y)) AddEdge(x + 1, y, x + 1, y + 1);
                    if (!Dark(x, y + 1)) AddEdge(x + 1, y + 1, x, y + 1);
                    if (!Dark(x - 1, y)) AddEdge(x, y + 1, x, y);
                }
            }
            bool[] used = new bool[edges.Count];
            for (int first = 0; first < edges.Count; first++)
            {
                if (used[first]) continue;
                var corners = new List<dPoint>();
                int current = first;
                while (!used[current])
                {
                    used[current] = true;
                    int[] e = edges[current];
                    int dx = e[2] - e[0], dy = e[3] - e[1];
                    // Where two outlines touch at a corner, take the right turn so each stays closed.
                    int next = -1;
                    foreach (int candidate in outgoing[(long)e[3] * (width + 1) + e[2]])
                    {
                        if (used[candidate] && candidate != first) continue;
                        int[] c = edges[candidate];
                        if (next < 0 || (c[2] - c[0] == -dy && c[3] - c[1] == dx)) next = candidate;
                    }
                    int[] n = edges[next];
                    if (n[2] - n[0] != dx || n[3] - n[1] != dy) corners.Add(new dPoint(e[2], e[3]));
                    current = next;
                }
                var curves = new Curve[corners.Count];
                for (int i = 0; i < corners.Count; i++)
                {
                    curves[i] = new Curve { Kind = CurveKind.Line, A = corners[i], B = corners[(i + 1) % corners.Count] };
                    curves[i].ControlPointA = curves[i].A;
                    curves[i].ControlPointB = curves[i].B;
                }
                list.Add(new ArrayList { curves });
            }
        }

        /// <summary>Writes the traced outlines as one SVG path of closed figures.</summary>
        public static string Export2SVG(ArrayList list, int width, int height)
        {
            var d = new StringBuilder();
            foreach (ArrayList group in list)
            {
                foreach (Curve[] curves in group)
                {
                    if (curves.Length == 0) continue;
                    d.AppendFormat(CultureInfo.InvariantCulture, "M{0} {1} ", curves[0].A.x, curves[0].A.y);
                    foreach (Curve c in curves)
                    {
                        if (c.Kind == CurveKind.Bezier)
                            d.AppendFormat(CultureInfo.InvariantCulture, "C{0} {1} {2} {3} {4} {5} ", c.ControlPointA.x, c.ControlPointA.y, c.ControlPointB.x, c.ControlPointB.y, c.B.x, c.B.y);
                        else
                            d.AppendFormat(CultureInfo.InvariantCulture, "L{0} {1} ", c.B.x, c.B.y);
                    }
                    d.Append("Z ");
                }
            }
            return string.Format("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\"><path d=\"{2}\" fill=\"black\"/></svg>", width, height, d.ToString().Trim());
        }
    }
}
