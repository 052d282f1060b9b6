using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using cncbox.PublicClass;

namespace cncbox
{
    /// <summary>
    /// Turns text into its glyph outlines as Easycode points. With OneLineFont each figure stays
    /// open, so a single-stroke font is cut once.
    /// </summary>
    public class String2EasyCode
    {
        private readonly FontFamily fontFamily;

        // Holds the loaded font file for as long as its family is used.
        private readonly PrivateFontCollection fontCollection;

        public bool OneLineFont;

        public String2EasyCode(string fontPath)
        {
            fontCollection = new PrivateFontCollection();
            fontCollection.AddFontFile(fontPath.Replace('\\', Path.DirectorySeparatorChar));
            // libgdiplus (Mono) draws no glyphs from a private collection's family, so the loaded
            // font is used through the installed family of the same name.
            fontFamily = new FontFamily(fontCollection.Families[0].Name);
        }

        public String2EasyCode(FontFamily fontFamily)
        {
            this.fontFamily = fontFamily;
        }

        public List<Easycode> ToPath(string text, float size, Point origin)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddString(text, fontFamily, (int)FontStyle.Regular, size, origin, StringFormat.GenericDefault);
            return SvgPathReader.FromPath(path, !OneLineFont);
        }
    }
}
