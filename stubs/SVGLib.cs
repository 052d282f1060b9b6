// Stand-in for SVGLib's document class: it hands the file on to the Svg package to parse.
using Svg;

namespace SVGLib
{
    public class SvgDoc
    {
        public SvgDocument Document { get; private set; }

        public bool LoadFromFile(string path)
        {
            Document = SvgDocument.Open(path);
            return true;
        }
    }
}
