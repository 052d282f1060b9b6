using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using cncbox.PublicClass;
using Svg;

namespace cncbox
{
    /// <summary>
    /// Reads the shapes of an SVG document as Easycode points: "M" where a figure starts, "L"
    /// for each following point, curves flattened to lines, in the file's coordinates.
    /// </summary>
    public class SvgPathReader
    {
        private readonly SVGLib.SvgDoc svgDoc;

        public SvgPathReader(SVGLib.SvgDoc svgDoc)
        {
            this.svgDoc = svgDoc;
        }

        public List<Easycode> svg2code()
        {
            List<Easycode> list = new List<Easycode>();
            // Without a renderer the Svg package widens shapes by half their stroke.
            using (ISvgRenderer renderer = SvgRenderer.FromImage(new Bitmap(1, 1)))
            {
                foreach (SvgPathBasedElement element in svgDoc.Document.Descendants().OfType<SvgPathBasedElement>())
                {
                    GraphicsPath path = element.Path(renderer);
                    if (path != null && path.PointCount > 0)
                    {
                        list.AddRange(FromPath((GraphicsPath)path.Clone(), true));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens a path into Easycode points; closed figures end back at their start when
        /// closeFigures is set.
        /// </summary>
        internal static List<Easycode> FromPath(GraphicsPath path, bool closeFigures)
        {
            List<Easycode> list = new List<Easycode>();
            path.Flatten();
            PointF[] points = path.PathPoints;
            byte[] types = path.PathTypes;
            int start = 0;
            for (int i = 0; i < points.Length; i++)
            {
                if ((types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start)
                {
                    start = i;
                    list.Add(new Easycode("M", points[i].X, points[i].Y));
                }
                else
                {
                    list.Add(new Easycode("L", points[i].X, points[i].Y));
                }
                if (closeFigures && (types[i] & (byte)PathPointType.CloseSubpath) != 0)
                {
                    list.Add(new Easycode("L", points[start].X, points[start].Y));
                }
            }
            return list;
        }
    }
}
