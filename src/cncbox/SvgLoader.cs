using System.Collections.Generic;
using cncbox.PublicClass;

namespace cncbox
{
    /// <summary>Reads an SVG file into Easycode points through SvgPathReader.</summary>
    public class SvgLoader
    {
        private readonly string path;

        public SvgLoader(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Each call loads the file from path again, so edits on disk are seen by the next call.
        /// </summary>
        public List<Easycode> ReadPaths()
        {
            SVGLib.SvgDoc svgDoc = new SVGLib.SvgDoc();
            svgDoc.LoadFromFile(path);
            return new SvgPathReader(svgDoc).svg2code();
        }
    }
}
