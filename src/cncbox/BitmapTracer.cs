using System.Collections.Generic;
using System.Drawing;
using cncbox.PublicClass;
using CsPotrace;

namespace cncbox
{
    /// <summary>Turns the dark pixels of a bitmap into spots ("M" points) for dot engraving.</summary>
    internal class BitmapTracer
    {
        private Bitmap bitmap;

        // Dots per mm.
        public double LineNum;

        // Width of the engraving in mm.
        public double Width;

        public double Scale = 1.0;

        public BitmapTracer()
        {
        }

        public BitmapTracer(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public void GetBitmap(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        /// <summary>Samples the bitmap on a grid of LineNum dots per mm across Width mm.</summary>
        public List<Easycode> GetEasycodes()
        {
            return GetSpots(bitmap.Width / (Width * LineNum), 1.0 / LineNum);
        }

        /// <summary>One spot at each dark pixel, times Scale.</summary>
        public List<Easycode> GetCommands()
        {
            return GetSpots(1.0, Scale);
        }

        /// <summary>
        /// Looks at every step-th pixel; rows alternate direction so the head travels in a
        /// serpentine.
        /// </summary>
        private List<Easycode> GetSpots(double step, double scale)
        {
            bool[,] binary = Potrace.BitMapToBinary(bitmap, 128);
            int columns = (int)(bitmap.Width / step);
            int rows = (int)(bitmap.Height / step);
            List<Easycode> list = new List<Easycode>();
            for (int row = 0; row < rows; row++)
            {
                for (int i = 0; i < columns; i++)
                {
                    int column = row % 2 == 0 ? i : columns - 1 - i;
                    if (!binary[(int)(column * step), (int)(row * step)])
                    {
                        list.Add(new Easycode("M", column * scale, row * scale));
                    }
                }
            }
            return list;
        }
    }
}
