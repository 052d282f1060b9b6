// Stand-in for the AForge.NET imaging filters the picture dialog uses, which no registry
// serves for this framework: a weighted grayscale filter and an ordered Bayer dither.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public class Grayscale
    {
        private readonly double red, green, blue;

        public Grayscale(double cr, double cg, double cb)
        {
            red = cr;
            green = cg;
            blue = cb;
        }

        /// <summary>Gives an 8 bpp gray bitmap from a 24 or 32 bpp one.</summary>
        public Bitmap Apply(Bitmap image)
        {
            int width = image.Width, height = image.Height;
            BitmapData source = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, image.PixelFormat);
            int step = Image.GetPixelFormatSize(image.PixelFormat) / 8;
            byte[] pixels = new byte[source.Stride * height];
            Marshal.Copy(source.Scan0, pixels, 0, pixels.Length);
            byte[] gray = new byte[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * source.Stride + x * step;
                    gray[y * width + x] = (byte)(red * pixels[i + 2] + green * pixels[i + 1] + blue * pixels[i]);
                }
            }
            image.UnlockBits(source);
            return GrayBitmap.Create(gray, width, height);
        }
    }

    public class BayerDithering
    {
        private static readonly int[,] matrix = { { 0, 8, 2, 10 }, { 12, 4, 14, 6 }, { 3, 11, 1, 9 }, { 15, 7, 13, 5 } };

        /// <summary>Turns an 8 bpp gray bitmap into 0/255 with a 4x4 ordered threshold.</summary>
        public Bitmap Apply(Bitmap image)
        {
            int width = image.Width, height = image.Height;
            byte[] gray = GrayBitmap.Read(image);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    gray[i] = gray[i] < matrix[y & 3, x & 3] * 16 + 8 ? (byte)0 : (byte)255;
                }
            }
            return GrayBitmap.Create(gray, width, height);
        }
    }

    internal static class GrayBitmap
    {
        public static Bitmap Create(byte[] gray, int width, int height)
        {
            Bitmap result = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
            result.Palette = palette;
            BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            for (int y = 0; y < height; y++) Marshal.Copy(gray, y * width, data.Scan0 + y * data.Stride, width);
            result.UnlockBits(data);
            return result;
        }

        public static byte[] Read(Bitmap image)
        {
            byte[] gray = new byte[image.Width * image.Height];
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
            for (int y = 0; y < image.Height; y++) Marshal.Copy(data.Scan0 + y * data.Stride, gray, y * image.Width, image.Width);
            image.UnlockBits(data);
            return gray;
        }
    }
}
