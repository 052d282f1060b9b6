using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Draws the whole source image into a new bitmap of the requested size with bicubic interpolation;
/// the dpi argument is never read, and any failure returns null instead of throwing.
/// </summary>
class ImageResizer //压缩位图
{
	//压缩位图方法  用高精度插值方式
	/// <summary>
	/// 按比例缩放图像
	/// </summary>
	/// <param name="image">原图</param>
	/// <param name="width">新图宽度</param>
	/// <param name="height">新图高度</param>
	/// <param name="dpi">dpi</param>
	/// <returns>新图</returns>
	public static Bitmap Resize(Image image, int width, int height, int dpi)
	{
		try
		{
			Bitmap bitmap = new Bitmap(width, height);

			Graphics graphics = Graphics.FromImage(bitmap);

			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			graphics.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);

			graphics.Dispose();

			return bitmap;
		}
		catch
		{
			return null;
		}
	}
}
