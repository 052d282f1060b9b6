/*
 * Turns one picture file into engraving commands inside a modal dialog, working as Load → gray →
 * binary preview → chosen mode → EasySvg result read through SvgResult. On load the file becomes
 * an 8-bit gray image, which a track-bar threshold turns into the binary image shown in
 * pic_mainShow, and the settings fields are filled from the rows of a SqliteTable. Bu_Go runs one
 * of four modes that build Easycode lists and wrap them in an EasySvg, then writes the settings
 * back. The HuiDu mode reads the file again from pic_Path and runs on the UI thread. The other
 * modes start background workers that trace or scan whatever pic_mainShow currently shows, and
 * their shared completion handler closes the dialog with OK or Cancel.
 */
using DSkin.Controls;
using cncbox.PublicClass;
using cncbox.Properties;
using CsPotrace;
using AForge.Imaging.Filters;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.IO;

using System.Windows.Forms;

namespace cncbox
{
	public class Pic2GcodeForm : DSkin.Forms.DSkinForm
	{
        /// <summary>
        /// Path of the loaded picture. Load reads it, the gray mode reads it again, Bu_Favorites
        /// copies it, and UpdataSql stores it in the Pic_Path row.
        /// </summary>
        string pic_Path;
        //缩略图
        Bitmap Thumbnail;
        //直方图
        int[] data;
        /// <summary>
        /// A second 256-bin buffer, allocated in each constructor next to the histogram.
        /// </summary>
        int[] dataBackup;
        /// <summary>
        /// Picks the threshold direction in ThreSholdValue. At 0, pixels above the threshold become
        /// 255. Any other value inverts the test.
        /// </summary>
        int way;
        //如果不是二值图，灰度化后的bitmap，用于显示
        Bitmap grayBitmap;
        //二值化后的bitmap
        Bitmap binaryBitmap;
        /// <summary>
        /// Result of the last generation run. Each mode replaces it, and SvgResult stays null until
        /// one finishes.
        /// </summary>
        EasySvg ESVG;
        /// <summary>
        /// Settings store from the caller. getData reads its DataTable and UpdataSql writes back
        /// through it.
        /// </summary>
        SqliteTable easySqlite;
        /// <summary>
        /// The DataTable taken from easySqlite in getData. UpdataSql edits its rows in place, so
        /// getData must run first.
        /// </summary>
        DataTable easysqliteData;
        /// <summary>
        /// Leaves pic_Path and easySqlite unset, and the Load handler needs both.
        /// </summary>
        public Pic2GcodeForm()
		{
            InitializeComponent();            
            // One bin per 8-bit gray level.
            data = new int[256];
            dataBackup=new int[256];
            
        }
        /// <summary>
        /// Takes the picture path and the settings table that Load and UpdataSql rely on.
        /// </summary>
        public Pic2GcodeForm(string pic_Path,SqliteTable st )
        {
            InitializeComponent();
            data = new int[256];
            dataBackup = new int[256];
            this.pic_Path = pic_Path;          
            this.easySqlite = st;
        }
        /// <summary>
        /// Also called by Bu_openFile_Click after a new file is picked, so every step here must be
        /// safe to repeat: gray and binary images are rebuilt, and the fields are reset from the
        /// stored settings.
        /// </summary>
        private void Pic2GcodeForm_Load(object sender, EventArgs e)
        {           
            Thumbnail = Image.FromFile(this.pic_Path) as Bitmap;
            // Only an 8bpp indexed image with an exact gray ramp palette is used as is. Every
            // other format is converted by toGray, so grayBitmap always has one byte per pixel.
            if (IsGrayBitMap(Thumbnail))
                grayBitmap = Thumbnail;
            else grayBitmap = toGray(Thumbnail);

            // The same size as the gray image, because ThreSholdValue walks both with the gray
            // image's width and height.
            binaryBitmap = CreatBinary(grayBitmap.Width, grayBitmap.Height);
            getHistogram(grayBitmap, data);

            pic_mainShow.Image = grayBitmap;
            // An image smaller than the box on both sides is shown centered at its own size. A
            // larger one is zoomed to fit.
            if (Thumbnail.Width < pic_mainShow.Width && Thumbnail.Height < pic_mainShow.Height)
                pic_mainShow.SizeMode = PictureBoxSizeMode.CenterImage;
            else  pic_mainShow.SizeMode = PictureBoxSizeMode.Zoom;
            // Thresholding switches the shown image to binaryBitmap. The height set below then takes
            // the aspect ratio from that image, which has the same size as the gray one.
            ThreSholdValue(128);
            // Must come before the next line. getData fills TextB_H with the stored value, and the
            // next line replaces it.
            getData();
            // Example: width 100 on a 400x300 image gives 100 / 400 * 300 = "75.00".
            // TextB_H_TextChanged ignores this because the box is not focused, so TextB_W is not
            // recomputed.
            TextB_H.Text = (Convert.ToDouble(TextB_W.Text) / pic_mainShow.Image.Width * pic_mainShow.Image.Height).ToString("0.00");
       


        }
        /// <summary>
        /// Each query takes the first row whose parameter name contains the given text. If no row
        /// matches, First throws InvalidOperationException, which stops Load.
        /// </summary>
        private void getData()
        {
            easysqliteData = easySqlite.DataTable;
            TextB_W.Text = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("Pic_W") select b.Field<string>("value")).First();
            TextB_H.Text = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("Pic_H") select b.Field<string>("value")).First();
            TextB_Speed.Text = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("FeedRate") select b.Field<string>("value")).First();
            ComboB_lineNum.Text = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("Pic_lineNum") select b.Field<string>("value")).First();
            ComboB_CarvingTime.Text = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("spotTime") select b.Field<string>("value")).First();
            var way = (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("Pic_way") select b.Field<string>("value")).First();
            // A stored mode that matches no case leaves the radio buttons as the designer set
            // them, with ShiXin checked.
            switch (way)
            {
                case "ShiXin":
                    this.RadioBu_ShiXin.Checked = true;
                    break;
                case "LunKuo":
                    this.RadioBu_LunKuo.Checked = true;
                    break;
                case "HuiDu":
                    this.RadioBu_HuiDu.Checked = true;
                    break;
                case "ZhuDian":
                    this.RadioBu_ZhuDian.Checked = true;
                    break;

            }
            var ShiXin_way= (from b in easysqliteData.AsEnumerable() where b.Field<string>("parameter").Contains("Pic_ShiXin_way") select b.Field<string>("value")).First();
            // Any unknown or empty sub-mode falls back to ZheXian.
            switch (ShiXin_way)
            {
                case "ZheXian":
                    this.RadioBu_ZheXian.Checked = true;
                    break;
                case "ZhuHang":
                    this.RadioBu_ZhuHang.Checked = true;
                    break;
                default:
                    this.RadioBu_ZheXian.Checked = true;
                    break;
            }

        }

        //取直方图
        private unsafe void getHistogram(Bitmap image, int[] histogram)
        {

            //第一步：信息初始化
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadWrite, image.PixelFormat);

            // The locked data's size is used, which matches the whole image because the lock
            // rectangle covers it.
            int width = data.Width;
            int height = data.Height;
            int stride = data.Stride;
            for (int i = 0; i < 256; i++)
                histogram[i] = 0;

            //第二步：得到直方图

            for (int y = 0; y < height; y++)
            {
                // Each row starts at Scan0 plus y * stride, since rows are padded to the stride.
                // Reading one byte per pixel assumes an 8bpp image, which holds for grayBitmap.
                byte* p = (byte*)((IntPtr)data.Scan0 + y * stride);
                for (int x = 0; x < width; x++, p++)
                {
                    // Each pixel byte picks its bin, so the 256 counts add up to width * height.
                    histogram[*p]++; //直方图的实质是把不同的灰度值出现的频率用图形表示出来。    
                }

            }
            // The pixels must be unlocked before the bitmap is drawn or locked again.
            image.UnlockBits(data);
        }

        /// <summary>
        /// Locks the source as 24bpp, so GDI+ hands over any input format as B,G,R byte triples. It
        /// writes one byte per pixel into a new gray-palette 8bpp bitmap.
        /// </summary>
        private unsafe Bitmap toGray(Bitmap SrcImage)
        {
            //该方法得到的灰度图和Photoshop－>Image->Mode->Grayscale的结果比较接近。
            Bitmap DestImage = CreatBinary(SrcImage.Width, SrcImage.Height);
            //第一步：信息初始化
            BitmapData data_Src = SrcImage.LockBits(new Rectangle(0, 0, SrcImage.Width, SrcImage.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            // The destination is locked in its own 8bpp format, so there is one byte per pixel
            // there.
            BitmapData data_Dest = DestImage.LockBits(new Rectangle(0, 0, DestImage.Width, DestImage.Height), ImageLockMode.ReadWrite, DestImage.PixelFormat);

            int width = data_Src.Width;
            int height = data_Src.Height;
            int stride_Src = data_Src.Stride;
            int stride_Dest = data_Dest.Stride;

            //第二步：计算
            for (int y = 0; y < height; y++)
            {
                byte* p_Src = (byte*)((IntPtr)data_Src.Scan0 + y * stride_Src);
                byte* p_Dest = (byte*)((IntPtr)data_Dest.Scan0 + y * stride_Dest);
                // Bytes come in B,G,R order, so the gray value is (B + 2G + R) / 4. Example: B=0,
                // G=128, R=255 gives (0 + 256 + 255) >> 2 = 127.
                for (int x = 0; x < width; x++)
                {
                    *p_Dest = (byte)((*p_Src + (*(p_Src + 1) << 1) + *(p_Src + 2)) >> 2); //没有考虑透明度设置。
                    // Moves 3 bytes per source pixel but 1 per destination pixel. Each row
                    // restarts from its own stride offset.
                    p_Src = p_Src + 3;
                    p_Dest++;
                }
            }
            SrcImage.UnlockBits(data_Src);
            DestImage.UnlockBits(data_Dest);
            return DestImage;

        }

        //创建灰度图调色板
        private Bitmap CreatBinary(int width, int height)
        {
            // In 8bpp indexed format each pixel byte is a palette index, so the palette decides
            // what color each value shows.
            Bitmap image = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            ColorPalette cp = image.Palette;
            // Entry i becomes opaque gray (i,i,i), so index 200 shows as gray 200. This is the
            // ramp IsGrayBitMap checks for.
            for (int i = 0; i < cp.Entries.Length; i++)
            {
                cp.Entries[i] = Color.FromArgb(255, i, i, i);
            }
            // The Palette getter returns a copy, so the edited palette has to be assigned back or
            // the changes are lost.
            image.Palette = cp;
            return image;
        }

        /// <summary>
        /// Returns true only for 8bpp indexed images with exactly 256 palette entries, where entry
        /// i is opaque (i,i,i). Any other palette goes through toGray.
        /// </summary>
        private bool IsGrayBitMap(Bitmap bitmap)
        {
            if (bitmap.PixelFormat != PixelFormat.Format8bppIndexed)
                return false;
            if (!(bitmap.Palette.Entries.Length == 256))
                return false;
            for (int i = 0; i < bitmap.Palette.Entries.Length; i++)
            {
                if (bitmap.Palette.Entries[i] != Color.FromArgb(255, i, i, i))
                    return false;
            }
            return true;
        }
        #region 阈值变化事件
        /// <summary>
        /// Reads bitmap1 and writes 0 or 255 into bitmap2. Both must be 8bpp and at least bitmap1's
        /// size, because bitmap1's width and height drive both loops. A threshold of -1 only shows
        /// a message.
        /// </summary>
        private unsafe void ThreSholdValue(Bitmap bitmap1, Bitmap bitmap2, int thresholdValue)
        {
            if (thresholdValue == -1)
                MessageBox.Show("选择了非法的阈值变量.");

            else
            {
                int x, y, width, height;
                byte* pointer1 = null;
                byte* pointer2 = null;
                BitmapData data1 = bitmap1.LockBits(new Rectangle(0, 0, bitmap1.Width, bitmap1.Height), ImageLockMode.ReadWrite, bitmap1.PixelFormat);
                BitmapData data2 = bitmap2.LockBits(new Rectangle(0, 0, bitmap2.Width, bitmap2.Height), ImageLockMode.ReadWrite, bitmap2.PixelFormat);
                width = data1.Width;
                height = data1.Height;
                int stride1 = data1.Stride;
                int stride2 = data2.Stride;

                //下列代码1是调用unsafe指针的代码，把data1的所有值从相应的位置复制到data2中，
                for (y = 0; y < height; y++)
                {
                    pointer1 = (byte*)((IntPtr)data1.Scan0 + y * stride1);
                    pointer2 = (byte*)((IntPtr)data2.Scan0 + y * stride2);
                    // Example with threshold 128 and way 0: a pixel of 128 becomes 0 and a pixel
                    // of 129 becomes 255. Otherwise 127 becomes 255 and 128 becomes 0.
                    if (this.way == 0)
                    {

                        for (x = 0; x < width; x++, pointer1++, pointer2++)
                        {    //实现二值化－代码
                            *pointer2 = (*pointer1 > thresholdValue) ? (byte)255 : (byte)0;
                        }
                    }
                    else
                    {
                        for (x = 0; x < width; x++, pointer1++, pointer2++)
                        {    //实现二值化－代码
                            *pointer2 = (*pointer1 < thresholdValue) ? (byte)255 : (byte)0;
                        }
                    }

                }
                // Both bitmaps must be unlocked before the picture box repaints them.
                bitmap1.UnlockBits(data1);
                bitmap2.UnlockBits(data2);
                //两个bitmap锁住的内存单元全部解锁

                pic_mainShow.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds binaryBitmap from grayBitmap with the new threshold and shows it, replacing any
        /// inverted image on display. It then sizes the thumbnail and moves the two size boxes
        /// around it.
        /// </summary>
        private void ThreSholdValue(int val)
        {
            TrackBar_BrakeValue.Value = val;
            ThreSholdValue(grayBitmap, binaryBitmap, val);
            pic_mainShow.Image = binaryBitmap;
            // The longer side becomes 135 px and the other side is scaled and rounded up. Example:
            // 400x300 gives width 135 and height ceil(300 / 400 * 135) = ceil(101.25) = 102.
            if (pic_mainShow.Image.Width > pic_mainShow.Image.Height)
            {
                Pic_ThumbnailSize.Width = 135;
                int w = pic_mainShow.Image.Width;
                int h = pic_mainShow.Image.Height;
                Pic_ThumbnailSize.Height = (int)Math.Ceiling((double)h / (double)w * 135);

            }
            else
            {
                Pic_ThumbnailSize.Height = 135;
                int w = pic_mainShow.Image.Width;
                int h = pic_mainShow.Image.Height;
                Pic_ThumbnailSize.Width = (int)Math.Ceiling((double)w / (double)h * 135);
            }
            // The frame is 40 px larger than the thumbnail, which matches the 20 px borders set on
            // Pic_ThumbnailSizeBg.
            Pic_ThumbnailSizeBg.Width = Pic_ThumbnailSize.Width + 40;
            Pic_ThumbnailSizeBg.Height = Pic_ThumbnailSize.Height + 40;
            // Centers TextB_W horizontally under the frame, 19 px above the frame's bottom edge.
            Point pp = new Point((int)Math.Ceiling((double)Pic_ThumbnailSizeBg.Width / 2) + Pic_ThumbnailSizeBg.Location.X - (int)Math.Ceiling((double)TextB_W.Width / 2), Pic_ThumbnailSizeBg.Height + Pic_ThumbnailSizeBg.Location.Y - 19);
            TextB_W.Location = pp;
            // Puts TextB_H 19 px inside the frame's right edge and centers it vertically.
            // TextB_W.Height is used for the centering.
            pp = new Point(Pic_ThumbnailSizeBg.Width + Pic_ThumbnailSizeBg.Location.X - 19, (int)Math.Ceiling((double)Pic_ThumbnailSizeBg.Height / 2) + Pic_ThumbnailSizeBg.Location.Y - (int)Math.Ceiling((double)TextB_W.Height / 2));
            TextB_H.Location = pp;
            Pic_ThumbnailSize.Image = binaryBitmap;
        }  



        /// <summary>
        /// The track bar runs from 1 to 255, so the -1 branch of the threshold method is never
        /// reached from here.
        /// </summary>
        private void TrackBar_BrakeValue_ValueChanged(object sender, EventArgs e)
        {
            ThreSholdValue(TrackBar_BrakeValue.Value);
        }



  
      
        /// <summary>
        /// Only .jpg and .bmp files can be picked. After OK, the Load handler runs again, which
        /// also resets the size, speed and mode fields to the stored settings.
        /// </summary>
        private void Bu_openFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Jpg Files|*.jpg|Bmp Files|*.bmp";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                pic_Path = fd.FileName;
                this.Pic2GcodeForm_Load(new object(), new EventArgs());
            }

        }





        // The picture library in the main window lists this folder.
        internal static string FavoritesFolder => Path.Combine(Application.StartupPath, "Favorites");

        /// <summary>
        /// CreateDirectory does nothing when the folder already exists. The copy overwrites a file
        /// with the same name.
        /// </summary>
        private void Bu_Favorites_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(FavoritesFolder);
            File.Copy(pic_Path, Path.Combine(FavoritesFolder, Path.GetFileName(pic_Path)), true);
        }
        /// <summary>
        /// Read by the caller once the dialog closes with OK.
        /// </summary>
        public EasySvg SvgResult { get { return ESVG; } }


        //按照绘画一笔一画适用于文字和线条
        private void bgWorker_Gerbergcode_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds ordered paths with tolerance 5, then wraps their commands and applies size
            // and speed. A thrown error reaches the completion handler as e.Error.
            ContourOptimizer Gh = GetGerber(true);
            List<Easycode> gcEasyList = Gh.GetCommands();
            ESVG =new EasySvg(gcEasyList);
                ApplySizeAndSpeed();

        }
        //获取gerber配置对象
        private ContourOptimizer GetGerber(bool withTolerance)
        {
            // The spacing as a fraction. Example: a line count of 10 gives 0.1.
            double resultant = 1.0 / double.Parse(ComboB_lineNum.Text);
            double num = double.Parse(TextB_W.Text);
            // Traces whatever pic_mainShow shows, thresholded at 128. Flips or an inverted view
            // are therefore traced as shown.
            bool[,] array = Potrace.BitMapToBinary(pic_mainShow.Image as Bitmap, 128);

            ArrayList arrayList = new ArrayList();
            Potrace.potrace_trace(array, arrayList);         
            // The factor works out to width * lineNum / longer side. Example: width 100, line
            // count 10 and a 400x300 image give 100 / 400 / 0.1 = 2.5, so the redrawn bitmap is
            // 1000x750.
            var imaSca = (float)(num / Math.Max(pic_mainShow.Image.Height, pic_mainShow.Image.Width)/ resultant);
            var img = GetImage(arrayList, imaSca) as Bitmap;
            ContourOptimizer Gh = new ContourOptimizer(img);
            // True gives tolerance 5, false gives 0. The only shown caller passes true.
            if (withTolerance)
            {
                Gh.Tolerance = 5;
            }
            else
                Gh.Tolerance = 0;
            // The same 1 / lineNum fraction is handed to ContourOptimizer. BuildPaths and
            // OrderPaths then run on the redrawn bitmap.
            Gh.Scale = resultant;//取样倍率
            Gh.BuildPaths();
            Gh.OrderPaths();

            return Gh;
        }
        //处理矢量图pitrace
        private Image GetImage(ArrayList traceList, float scale)
        {
            // The canvas is the displayed image size times scale, truncated to whole pixels.
            Image image = new Bitmap((int)(scale * pic_mainShow.Image.Width), (int)(scale * pic_mainShow.Image.Height));
            Graphics graphics = Graphics.FromImage(image);
            // Starts white so only the filled traced shapes end up black.
            graphics.FillRectangle(new SolidBrush(Color.White), 0, 0, image.Width, image.Height);
            GraphicsPath graphicsPath = new GraphicsPath();
            // Each entry is one shape. Its first curve list is the outer boundary, and every later
            // list is a hole added into that outer path.
            for (int i = 0; i < traceList.Count; i++)
            {
                ArrayList curveGroup = (ArrayList)traceList[i];
                GraphicsPath outerPath = null;
                GraphicsPath holePath = null;
                GraphicsPath path;
                for (int j = 0; j < curveGroup.Count; j++)
                {
                    if (j == 0)
                    {
                        outerPath = new GraphicsPath();
                        path = outerPath;
                    }
                    else
                    {
                        holePath = new GraphicsPath();
                        path = holePath;
                    }
                    Potrace.Curve[] curves = (Potrace.Curve[])curveGroup[j];
                    for (var k = 0; k < curves.Length; k++)
                    {
                        // Bezier segments keep both control points. Every other kind is drawn as a
                        // straight line from A to B. All coordinates are multiplied by scale.
                        if (curves[k].Kind == Potrace.CurveKind.Bezier)
                        {
                            path.AddBezier((float)curves[k].A.x * scale, (float)curves[k].A.y * scale, (float)curves[k].ControlPointA.x * scale, (float)curves[k].ControlPointA.y * scale, (float)curves[k].ControlPointB.x * scale, (float)curves[k].ControlPointB.y * scale, (float)curves[k].B.x * scale, (float)curves[k].B.y * scale);
                        }
                        else
                        {
                            path.AddLine((float)curves[k].A.x * scale, (float)curves[k].A.y * scale, (float)curves[k].B.x * scale, (float)curves[k].B.y * scale);
                        }
                    }
                    if (j > 0)
                    {
                        // Holes share the outer path. GraphicsPath fills in Alternate mode by
                        // default, so nested hole outlines stay white.
                        outerPath.AddPath(holePath, false);
                    }
                }
                graphicsPath.AddPath(outerPath, false);
            }
            // All shapes are filled black in one call onto the white canvas.
            graphics.FillPath(Brushes.Black, graphicsPath);
            return image;
        }


        //按行处理图片模式
        private void bgWorker_Pic2svg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Example: line count 10 and height 75 give 750 pixel rows. A 400x300 image then
                // gets width 400 * 750 / 300 = 1000.
                double genHeight = Convert.ToDouble(ComboB_lineNum.Text) * Convert.ToDouble(TextB_H.Text);
                double genWidth = pic_mainShow.Image.Width * genHeight / pic_mainShow.Image.Height;
                // Works on a copy, so the displayed image is not changed by the resize.
                Bitmap btmap1 = new Bitmap(pic_mainShow.Image);
                btmap1 = ImageResizer.Resize(btmap1, Convert.ToInt32(genWidth), Convert.ToInt32(genHeight), 0);
                global::BitmapTracer ph2gh = new global::BitmapTracer(btmap1);   
                ph2gh.Scale = 1;
                List<Easycode> liste=ph2gh.GetPaths();   
                ESVG = new EasySvg(liste);
                ApplySizeAndSpeed();
            }
            catch (Exception ex)
            {
                // All errors from this mode, including bad number text, show up here as a message
                // box, and the run ends cancelled.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                e.Cancel = true;
            }


        }
        /// <summary>
        /// Must run after ESVG is assigned. Width and height are parsed as doubles and speed as an
        /// int, so "12.5" for speed throws FormatException.
        /// </summary>
        private void ApplySizeAndSpeed()
        {
            // A parse error here goes on to the caller, so the run fails.
            ESVG.Speed = Convert.ToInt32(TextB_Speed.Text);
            ESVG.SizeWidth = Convert.ToDouble(TextB_W.Text);
            ESVG.SizeHeight = Convert.ToDouble(TextB_H.Text);
        }

        /// <summary>
        /// All four workers use this handler, as wired in InitializeComponent.
        /// </summary>
        private void bgWorker_Pic2svg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Callers read SvgResult only after OK,
            // so a failed or cancelled run closes it with Cancel.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            // e.Cancelled is true when DoWork set e.Cancel, as the row-mode catch does. That case
            // closes the dialog with Cancel and no message box.
            this.DialogResult = e.Error == null && !e.Cancelled ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Runs only while the user types in the focused box. When this sets TextB_H, that box is
        /// not focused, so its handler does nothing. Example: 50 on a 400x300 image gives "37.50".
        /// </summary>
        private void TextB_W_TextChanged(object sender, EventArgs e)
        {

            double width;
            if (TextB_W.Focused == true && double.TryParse(TextB_W.Text, out width))
                TextB_H.Text = (width / pic_mainShow.Image.Width * pic_mainShow.Image.Height).ToString("0.00");
        }

        /// <summary>
        /// Mirror of the width handler. Example: 75 on a 400x300 image gives 75 / 300 * 400 =
        /// "100.00".
        /// </summary>
        private void TextB_H_TextChanged(object sender, EventArgs e)
        {
            double height;
            if (TextB_H.Focused == true && double.TryParse(TextB_H.Text, out height))
                TextB_W.Text = (height / pic_mainShow.Image.Height * pic_mainShow.Image.Width).ToString("0.00");
        }

        /// <summary>
        /// Traces the displayed image at threshold 128 and exports the result as SVG text. It
        /// writes that text to a file and loads the file into an SvgDoc. SvgPathReader then turns
        /// it into the command list.
        /// </summary>
        private void bgWorker_PotracePic2svg_DoWork(object sender, DoWorkEventArgs e)
        {
            bool[,] Binary = Potrace.BitMapToBinary(pic_mainShow.Image as Bitmap, 128);
            //矢量数据存放
            ArrayList plist = new ArrayList();
            Potrace.potrace_trace(Binary, plist);
            string stm = Potrace.Export2SVG(plist, pic_mainShow.Image.Width, pic_mainShow.Image.Height);
            // The relative path resolves against the working directory, and each run overwrites
            // the file.
            StreamWriter sr = new StreamWriter(".\\svgtemp.svg");
            sr.Write(stm);
            sr.Close();

            SVGLib.SvgDoc _svgDoc = new SVGLib.SvgDoc();

            _svgDoc.LoadFromFile(".\\svgtemp.svg");

            SvgPathReader pg = new SvgPathReader(_svgDoc);

           
            ESVG = new EasySvg(pg.svg2code());
            ApplySizeAndSpeed();

        }

        /// <summary>
        /// Flips the displayed bitmap object in place. If that object is binaryBitmap, the next
        /// threshold pass refills it from the unflipped gray image.
        /// </summary>
        private void Bu_Horizontal_Click(object sender, EventArgs e)
        {
            pic_mainShow.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            // RotateFlip changes the pixels without telling the picture box, so it is repainted by
            // hand.
            pic_mainShow.Refresh();
        }

        /// <summary>
        /// Shows an inverted copy. binaryBitmap is unchanged, so the next threshold change shows
        /// the non-inverted result again.
        /// </summary>
        private void Bu_BlackWhite_Click(object sender, EventArgs e)
        {
            pic_mainShow.Image = RePic(new Bitmap(pic_mainShow.Image));
        }

        /// <summary>
        /// Inverts each channel of each pixel. The result is a new 32bpp ARGB bitmap with full
        /// alpha. Example: (10,200,255) becomes (245,55,0).
        /// </summary>
        public Bitmap RePic(Bitmap mybm)
        {
            Bitmap bm = new Bitmap(mybm.Width, mybm.Height);

            for (int i = 0; i < mybm.Width; i++)
            {
                for (int j = 0; j < mybm.Height; j++)
                {

                    Color c = mybm.GetPixel(i, j);
                    int t1 = 255 - c.R;
                    int t2 = 255 - c.G;
                    int t3 = 255 - c.B;
                    bm.SetPixel(i, j, Color.FromArgb(t1, t2, t3));


                }
            }
            return bm;
        }
        /// <summary>
        /// num is the number of image pixels per output dot along the width. Example: a 400 px
        /// image with width 100 and line count 10 gives 0.4.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            BitmapTracer Gh = new BitmapTracer();
            Gh.LineNum = double.Parse(this.ComboB_lineNum.Text);
            Gh.Width = double.Parse(this.TextB_W.Text);
            //通过W，L得到比例。
            double num = (double)this.pic_mainShow.Image.Width / Gh.Width / Gh.LineNum;
            //如果处于正常输出状态,在移动点阵情况下进行放大
            if (num < 1.0)
            {
                // This replaces the displayed image with the enlarged copy, on the form's own
                // thread, so the enlargement stays on screen after the run.
                this.Invoke(new Action(() => pic_mainShow.Image = Magnifier(this.pic_mainShow.Image as Bitmap, (int)Math.Round(1 / num))));
            }
            // Reads the possibly enlarged displayed image. The commands are marked as spot output
            // with the carving time from the combo box.
            Gh.GetBitmap(pic_mainShow.Image as Bitmap);
            List<Easycode> liste = Gh.GetEasycodes();
            ESVG = new EasySvg(liste);
            ESVG.IsSpot = true;
            ESVG.CarvingTime = Convert.ToInt32(ComboB_CarvingTime.Text);
            ApplySizeAndSpeed();

        }

        //放大函数
        public unsafe Bitmap Magnifier(Bitmap srcbitmap, int multiple)
        {
            // A multiple of zero or less returns the source bitmap itself without copying.
            if (multiple <= 0)
            {
                multiple = 0;
                return srcbitmap;
            }
            int height, width;
            // Both bitmaps are locked as 32bpp ARGB, so every pixel is 4 bytes.
            Bitmap newBitmap = new Bitmap(srcbitmap.Size.Width * multiple, srcbitmap.Size.Height * multiple);
            BitmapData srcData = srcbitmap.LockBits(new Rectangle(new Point(0, 0), srcbitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData newData = newBitmap.LockBits(new Rectangle(new Point(0, 0), newBitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte* srcPointer = (byte*)srcData.Scan0.ToPointer();
            byte* newPointer = (byte*)newData.Scan0.ToPointer();
            for (height = 0; height < newData.Height; height++)
            {
                for (width = 0; width < newData.Width; width++)
                {
                    // Nearest-neighbour copy: destination (x,y) reads source (x / multiple, y /
                    // multiple). Example: multiple 3 and x = 7 read source column 2, at byte
                    // offset 8 in its row.
                    long a = width / multiple * 4 + (long)(height / multiple) * srcData.Stride;
                    *(newPointer + 0) = *(srcPointer + a);
                    *(newPointer + 1) = *(srcPointer + a + 1);
                    *(newPointer + 2) = *(srcPointer + a + 2);
                    *(newPointer + 3) = *(srcPointer + a + 3);
                    // The destination pointer never jumps to a new row, which works because 32bpp
                    // rows are exactly width * 4 bytes with no padding.
                    newPointer = newPointer + 4;
                }
            }
            srcbitmap.UnlockBits(srcData);
            newBitmap.UnlockBits(newData);
            return newBitmap;
        }
        /// <summary>
        /// The button stays disabled. Either the dialog closes or, for HuiDu, a parse error sets
        /// DialogResult Cancel.
        /// </summary>
        private void Bu_Go_Click(object sender, EventArgs e)
        {
            Bu_Go.Enabled = false;
            Bu_Go.Text = "Generate..";
            if (RadioBu_HuiDu.Checked)
            {
                try
                {
                    // Reloads the original file, so the threshold, flips and inversion on screen
                    // do not affect this mode.
                    Bitmap a = new Bitmap(pic_Path);
                    BitmapTracer Gh = new BitmapTracer();
                    Gh.LineNum = double.Parse(this.ComboB_lineNum.Text);
                    Gh.Width = double.Parse(this.TextB_W.Text);
                    //通过W，L得到比例。
                    double num = (double)a.Width / Gh.Width / Gh.LineNum;
                    if (num < 1.0)
                    {
                        a = Magnifier(a, (int)Math.Round(1 / num));

                    }
                    // Converts to a fixed 24bpp RGB copy before the gray filter runs.
                    a = a.Clone(new Rectangle(0, 0, a.Width, a.Height), PixelFormat.Format24bppRgb);
                    // Weights for R, G and B. Example: pure green (0,255,0) becomes about 182.
                    Grayscale Gr = new Grayscale(0.2125, 0.7154, 0.0721);
                    a = Gr.Apply(a);
                    // Ordered dithering turns the gray levels into a pattern of black and white
                    // dots for the spot tracer.
                    BayerDithering bd = new BayerDithering();
                    a = bd.Apply(a);
                    Gh.GetBitmap(a);
                    List<Easycode> gcEsyList = Gh.GetEasycodes();
                    ESVG = new EasySvg(gcEsyList);
                    ESVG.IsSpot = true;
                    ESVG.CarvingTime = Convert.ToInt32(ComboB_CarvingTime.Text);
                    ApplySizeAndSpeed();
                    // Closes the dialog at once. The settings are still saved afterwards because
                    // the handler keeps running.
                    this.DialogResult = DialogResult.OK;
                }
                catch (FormatException ex)
                {
                    // Number text the mode can't read ends it like a failed run of the other modes.
                    MessageBox.Show(ex.Message);
                    this.DialogResult = DialogResult.Cancel;
                }
            }

            else if (RadioBu_LunKuo.Checked)
            {
                Cursor = Cursors.WaitCursor;
                // The worker runs in the background, so this handler goes on to save settings
                // before the result exists.
                bgWorker_PotracePic2svg.RunWorkerAsync();
            }
                
            else if (RadioBu_ShiXin.Checked)
            {
                if (RadioBu_ZheXian.Checked )
                {
                    Cursor = Cursors.WaitCursor;
                    bgWorker_Gerbergcode.RunWorkerAsync();
                }
                else if(RadioBu_ZhuHang.Checked)
                {
                    Cursor = Cursors.WaitCursor;
                    bgWorker_Pic2svg.RunWorkerAsync();
                }
            }
                 
            else if (RadioBu_ZhuDian.Checked)
            {
                Cursor = Cursors.WaitCursor;
                backgroundWorker3.RunWorkerAsync();
            }
                

           
            // Saves the current fields right after starting any mode. Any error while saving is
            // swallowed.
            try {  UpdataSql(); }
            catch
            {
                
            }


        }
        /// <summary>
        /// Matches parameter names exactly, unlike getData's substring match, and then calls
        /// easySqlite.Update to store the rows.
        /// </summary>
        private void UpdataSql()
        {
            for (int i = 0; i < easysqliteData.Rows.Count; i++)
            {
                switch (easysqliteData.Rows[i]["parameter"].ToString())
                {
                    case "Pic_lineNum": easysqliteData.Rows[i]["value"] = ComboB_lineNum.Text;
                        break;
                    case "Pic_W": easysqliteData.Rows[i]["value"] = TextB_W.Text;
                        break;
                    case "Pic_H": easysqliteData.Rows[i]["value"] = TextB_H.Text;
                        break;
                    case "Pic_way":
                        // Stays empty when none of the four mode buttons is checked, and an empty
                        // value is saved.
                        var way = "";
                        if (RadioBu_ShiXin.Checked)
                        {
                            way = "ShiXin";
                        }
                        else if (RadioBu_LunKuo.Checked)
                        {
                            way = "LunKuo";
                        }
                        else if (RadioBu_HuiDu.Checked)
                        {
                            way = "HuiDu";
                        }
                        else if (RadioBu_ZhuDian.Checked)
                        {
                            way = "ZhuDian";
                        }
                        easysqliteData.Rows[i]["value"] = way;
                        break;
                    case "FeedRate": easysqliteData.Rows[i]["value"] = TextB_Speed.Text;
                        break;
                    case "spotTime": easysqliteData.Rows[i]["value"] = ComboB_CarvingTime.Text;
                        break;
                    case "Pic_ShiXin_way":
                        // Stays empty when neither sub-mode is checked. getData then falls back to
                        // ZheXian.
                        var ShiXin_way = "";
                        if (RadioBu_ZheXian.Checked)
                        {
                            ShiXin_way = "ZheXian";
                        }
                        else if (RadioBu_ZhuHang.Checked)
                        {
                            ShiXin_way = "ZhuHang";
                        }
                        

                        easysqliteData.Rows[i]["value"] = ShiXin_way;
                        break;
                    case "Pic_Path":
                        easysqliteData.Rows[i]["value"] = this.pic_Path;
                        break;
                }
            }
            easySqlite.Update();
        }


        /// <summary>
        /// The line-count controls show in every mode except LunKuo. Carving time shows only for
        /// HuiDu and ZhuDian, and the two sub-mode buttons only for ShiXin.
        /// </summary>
        private void SelectWay()
        {
            if (RadioBu_HuiDu.Checked)
            {
                Label_lineNum.Visible = true;
                ComboB_lineNum.Visible = true;
                ComboB_CarvingTime.Visible = true;
                Label_CarvingTime.Visible = true;
                RadioBu_ZhuHang.Visible = false;
                RadioBu_ZheXian.Visible = false;
            }
            else if (RadioBu_LunKuo.Checked)
            {
                Label_lineNum.Visible = false;
                ComboB_lineNum.Visible = false;
                ComboB_CarvingTime.Visible = false;
                Label_CarvingTime.Visible = false;
                RadioBu_ZhuHang.Visible = false;
                RadioBu_ZheXian.Visible = false;
            }
            else if (RadioBu_ShiXin.Checked)
            {
                Label_lineNum.Visible = true;
                ComboB_lineNum.Visible = true;
                ComboB_CarvingTime.Visible = false;
                Label_CarvingTime.Visible = false;
                RadioBu_ZhuHang.Visible = true;
                RadioBu_ZheXian.Visible = true;
            }
            else if (RadioBu_ZhuDian.Checked)
            {
                Label_lineNum.Visible = true;
                ComboB_lineNum.Visible = true;
                ComboB_CarvingTime.Visible = true;
                Label_CarvingTime.Visible = true;
                RadioBu_ZhuHang.Visible = false;
                RadioBu_ZheXian.Visible = false;
            }
        }

        /// <summary>
        /// The handler fires for the button being cleared and for the one being checked, and
        /// SelectWay gives the same result both times.
        /// </summary>
        private void RadioBu_ShiXin_CheckedChanged(object sender, EventArgs e)
        {
            SelectWay();
           
        }

        private void RadioBu_LunKuo_CheckedChanged(object sender, EventArgs e)
        {
            SelectWay();
        }

        private void RadioBu_HuiDu_CheckedChanged(object sender, EventArgs e)
        {
            SelectWay();
        }

        private void RadioBu_ZhuDian_CheckedChanged(object sender, EventArgs e)
        {
            SelectWay();
        }

        private void Bu_Vertical_Click(object sender, EventArgs e)
        {
            // A 180° turn plus a horizontal flip equals a vertical flip.
            pic_mainShow.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
            pic_mainShow.Refresh();
        }

        /// <summary>
        /// Disposes the designer's components container, which holds the pen and tooltips created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and places the controls. It sets the threshold track bar to 1–255 starting at 128
        /// and fills the line-count and carving-time lists. It wires all four workers to
        /// bgWorker_Pic2svg_RunWorkerCompleted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pic2GcodeForm));
            this.Panel_right = new DSkin.Controls.DSkinPanel();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.RadioBu_ZhuHang = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_ZheXian = new DSkin.Controls.DSkinRadioButton();
            this.Bu_Go = new DSkin.Controls.DSkinButton();
            this.ComboB_CarvingTime = new DSkin.Controls.DSkinComboBox();
            this.ComboB_lineNum = new DSkin.Controls.DSkinComboBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.RadioBu_LunKuo = new DSkin.Controls.DSkinRadioButton();
            this.Label_lineNum = new DSkin.Controls.DSkinLabel();
            this.RadioBu_ZhuDian = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_HuiDu = new DSkin.Controls.DSkinRadioButton();
            this.RadioBu_ShiXin = new DSkin.Controls.DSkinRadioButton();
            this.Pic_ThumbnailSize = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.TextB_Speed = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.TextB_W = new DSkin.Controls.DSkinTextBox();
            this.TextB_H = new DSkin.Controls.DSkinTextBox();
            this.Pic_ThumbnailSizeBg = new DSkin.Controls.DSkinPictureBox();
            this.Label_CarvingTime = new DSkin.Controls.DSkinLabel();
            this.TrackBar_BrakeValue = new DSkin.Controls.DSkinTrackBar();
            this.pic_mainShow = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl1 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.Bu_Favorites = new DSkin.Controls.DSkinButton();
            this.Bu_BlackWhite = new DSkin.Controls.DSkinButton();
            this.Bu_Vertical = new DSkin.Controls.DSkinButton();
            this.Bu_Horizontal = new DSkin.Controls.DSkinButton();
            this.Bu_openFile = new DSkin.Controls.DSkinButton();
            this.duiButton1 = new DSkin.DirectUI.DuiButton();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiBaseControl3 = new DSkin.DirectUI.DuiBaseControl();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.bgWorker_Gerbergcode = new System.ComponentModel.BackgroundWorker();
            this.bgWorker_Pic2svg = new System.ComponentModel.BackgroundWorker();
            this.bgWorker_PotracePic2svg = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.dSkinToolTip2 = new DSkin.Controls.DSkinToolTip(this.components);
            this.dSkinToolTip1 = new DSkin.Controls.DSkinToolTip(this.components);
            this.Panel_right.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_CarvingTime.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_lineNum.InnerListBox)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_right
            // 
            this.Panel_right.BackColor = System.Drawing.Color.Transparent;
            this.Panel_right.Borders.LeftPen = this.dSkinPen1;
            this.Panel_right.Controls.Add(this.dSkinPanel1);
            this.Panel_right.Controls.Add(this.Bu_Go);
            this.Panel_right.Controls.Add(this.ComboB_CarvingTime);
            this.Panel_right.Controls.Add(this.ComboB_lineNum);
            this.Panel_right.Controls.Add(this.dSkinLabel3);
            this.Panel_right.Controls.Add(this.RadioBu_LunKuo);
            this.Panel_right.Controls.Add(this.Label_lineNum);
            this.Panel_right.Controls.Add(this.RadioBu_ZhuDian);
            this.Panel_right.Controls.Add(this.RadioBu_HuiDu);
            this.Panel_right.Controls.Add(this.RadioBu_ShiXin);
            this.Panel_right.Controls.Add(this.Pic_ThumbnailSize);
            this.Panel_right.Controls.Add(this.dSkinLabel5);
            this.Panel_right.Controls.Add(this.dSkinLabel4);
            this.Panel_right.Controls.Add(this.TextB_Speed);
            this.Panel_right.Controls.Add(this.dSkinLabel2);
            this.Panel_right.Controls.Add(this.TextB_W);
            this.Panel_right.Controls.Add(this.TextB_H);
            this.Panel_right.Controls.Add(this.Pic_ThumbnailSizeBg);
            this.Panel_right.Controls.Add(this.Label_CarvingTime);
            resources.ApplyResources(this.Panel_right, "Panel_right");
            this.Panel_right.Name = "Panel_right";
            this.Panel_right.RightBottom = ((System.Drawing.Image)(resources.GetObject("Panel_right.RightBottom")));
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.Color = System.Drawing.Color.Silver;
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[] {
        5F};
            this.dSkinPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.RadioBu_ZhuHang);
            this.dSkinPanel1.Controls.Add(this.RadioBu_ZheXian);
            resources.ApplyResources(this.dSkinPanel1, "dSkinPanel1");
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            // 
            // RadioBu_ZhuHang
            // 
            this.RadioBu_ZhuHang.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_ZhuHang.Checked = true;
            this.RadioBu_ZhuHang.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_ZhuHang.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuHang.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_ZhuHang.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZhuHang.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZhuHang.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_ZhuHang.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_ZhuHang.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuHang.CheckRectWidth = 14;
            this.RadioBu_ZhuHang.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.RadioBu_ZhuHang, "RadioBu_ZhuHang");
            this.RadioBu_ZhuHang.InnerPaddingWidth = 2;
            this.RadioBu_ZhuHang.InnerRectInflate = 4;
            this.RadioBu_ZhuHang.Name = "RadioBu_ZhuHang";
            this.RadioBu_ZhuHang.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_ZhuHang.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuHang.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // RadioBu_ZheXian
            // 
            this.RadioBu_ZheXian.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_ZheXian.Checked = false;
            this.RadioBu_ZheXian.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_ZheXian.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZheXian.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_ZheXian.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZheXian.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZheXian.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_ZheXian.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_ZheXian.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZheXian.CheckRectWidth = 14;
            this.RadioBu_ZheXian.CheckState = System.Windows.Forms.CheckState.Unchecked;
            resources.ApplyResources(this.RadioBu_ZheXian, "RadioBu_ZheXian");
            this.RadioBu_ZheXian.InnerPaddingWidth = 2;
            this.RadioBu_ZheXian.InnerRectInflate = 4;
            this.RadioBu_ZheXian.Name = "RadioBu_ZheXian";
            this.RadioBu_ZheXian.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_ZheXian.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZheXian.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Bu_Go
            // 
            this.Bu_Go.AdaptImage = true;
            this.Bu_Go.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.Bu_Go.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_Go.ButtonBorderWidth = 1;
            this.Bu_Go.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_Go.HoverColor = System.Drawing.Color.Empty;
            this.Bu_Go.HoverImage = null;
            this.Bu_Go.IsPureColor = false;
            resources.ApplyResources(this.Bu_Go, "Bu_Go");
            this.Bu_Go.Name = "Bu_Go";
            this.Bu_Go.NormalImage = null;
            this.Bu_Go.PressColor = System.Drawing.Color.Empty;
            this.Bu_Go.PressedImage = null;
            this.Bu_Go.Radius = 10;
            this.Bu_Go.ShowButtonBorder = true;
            this.Bu_Go.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_Go.TextPadding = 0;
            this.Bu_Go.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Bu_Go.Click += new System.EventHandler(this.Bu_Go_Click);
            // 
            // ComboB_CarvingTime
            // 
            this.ComboB_CarvingTime.AdaptImage = true;
            this.ComboB_CarvingTime.AutoDrawSelecedItem = false;
            this.ComboB_CarvingTime.BaseColor = System.Drawing.Color.White;
            this.ComboB_CarvingTime.ButtonBorderColor = System.Drawing.Color.Gray;
            this.ComboB_CarvingTime.ButtonBorderWidth = 1;
            this.ComboB_CarvingTime.CanEdit = true;
            this.ComboB_CarvingTime.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboB_CarvingTime.DrawFocusRectangle = true;
            resources.ApplyResources(this.ComboB_CarvingTime, "ComboB_CarvingTime");
            this.ComboB_CarvingTime.HoverColor = System.Drawing.Color.Empty;
            this.ComboB_CarvingTime.HoverImage = null;
            this.ComboB_CarvingTime.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboB_CarvingTime.InnerListBox.Location = ((System.Drawing.Point)(resources.GetObject("ComboB_CarvingTime.InnerListBox.Location")));
            this.ComboB_CarvingTime.InnerListBox.Name = "";
            this.ComboB_CarvingTime.InnerListBox.ScrollBarWidth = 12;
            this.ComboB_CarvingTime.InnerListBox.TabIndex = ((int)(resources.GetObject("ComboB_CarvingTime.InnerListBox.TabIndex")));
            this.ComboB_CarvingTime.InnerListBox.Value = 0D;
            this.ComboB_CarvingTime.IsDrawText = false;
            this.ComboB_CarvingTime.IsPureColor = false;
            this.ComboB_CarvingTime.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.ComboB_CarvingTime.Name = "ComboB_CarvingTime";
            this.ComboB_CarvingTime.NormalImage = null;
            this.ComboB_CarvingTime.PaddingLeft = 2;
            this.ComboB_CarvingTime.PressColor = System.Drawing.Color.Empty;
            this.ComboB_CarvingTime.PressedImage = null;
            this.ComboB_CarvingTime.Radius = 0;
            this.ComboB_CarvingTime.SelectedIndex = -1;
            this.ComboB_CarvingTime.ShowArrow = true;
            this.ComboB_CarvingTime.ShowButtonBorder = true;
            this.ComboB_CarvingTime.StringToItems = "1\r\n2\r\n4\r\n6\r\n8\r\n10\r\n20\r\n40\r\n80\r\n160\r\n320\r\n640";
            this.ComboB_CarvingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboB_CarvingTime.TextPadding = 3;
            this.ComboB_CarvingTime.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ComboB_CarvingTime.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboB_CarvingTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboB_CarvingTime.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(resources.GetObject("ComboB_CarvingTime.ToolStripDropDown.MinimumSize")));
            this.ComboB_CarvingTime.ToolStripDropDown.Name = "";
            this.ComboB_CarvingTime.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("ComboB_CarvingTime.ToolStripDropDown.Padding")));
            this.ComboB_CarvingTime.ToolStripDropDown.Resizable = false;
            this.ComboB_CarvingTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.ComboB_CarvingTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboB_CarvingTime.ToolStripDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ComboB_CarvingTime.ToolStripDropDown.Size")));
            this.ComboB_CarvingTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // ComboB_lineNum
            // 
            this.ComboB_lineNum.AdaptImage = true;
            this.ComboB_lineNum.AutoDrawSelecedItem = false;
            this.ComboB_lineNum.BaseColor = System.Drawing.Color.White;
            this.ComboB_lineNum.ButtonBorderColor = System.Drawing.Color.Gray;
            this.ComboB_lineNum.ButtonBorderWidth = 1;
            this.ComboB_lineNum.CanEdit = true;
            this.ComboB_lineNum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboB_lineNum.DrawFocusRectangle = true;
            resources.ApplyResources(this.ComboB_lineNum, "ComboB_lineNum");
            this.ComboB_lineNum.HoverColor = System.Drawing.Color.Empty;
            this.ComboB_lineNum.HoverImage = null;
            this.ComboB_lineNum.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboB_lineNum.InnerListBox.Location = ((System.Drawing.Point)(resources.GetObject("ComboB_lineNum.InnerListBox.Location")));
            this.ComboB_lineNum.InnerListBox.Name = "";
            this.ComboB_lineNum.InnerListBox.ScrollBarWidth = 12;
            this.ComboB_lineNum.InnerListBox.TabIndex = ((int)(resources.GetObject("ComboB_lineNum.InnerListBox.TabIndex")));
            this.ComboB_lineNum.InnerListBox.Value = 0D;
            this.ComboB_lineNum.IsDrawText = false;
            this.ComboB_lineNum.IsPureColor = false;
            this.ComboB_lineNum.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.ComboB_lineNum.Name = "ComboB_lineNum";
            this.ComboB_lineNum.NormalImage = null;
            this.ComboB_lineNum.PaddingLeft = 2;
            this.ComboB_lineNum.PressColor = System.Drawing.Color.Empty;
            this.ComboB_lineNum.PressedImage = null;
            this.ComboB_lineNum.Radius = 0;
            this.ComboB_lineNum.SelectedIndex = -1;
            this.ComboB_lineNum.ShowArrow = true;
            this.ComboB_lineNum.ShowButtonBorder = true;
            this.ComboB_lineNum.StringToItems = "1\r\n2\r\n4\r\n6\r\n8\r\n10\r\n15\r\n20";
            this.ComboB_lineNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboB_lineNum.TextPadding = 3;
            this.ComboB_lineNum.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ComboB_lineNum.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.ComboB_lineNum.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ComboB_lineNum.ToolStripDropDown.MinimumSize = ((System.Drawing.Size)(resources.GetObject("ComboB_lineNum.ToolStripDropDown.MinimumSize")));
            this.ComboB_lineNum.ToolStripDropDown.Name = "";
            this.ComboB_lineNum.ToolStripDropDown.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("ComboB_lineNum.ToolStripDropDown.Padding")));
            this.ComboB_lineNum.ToolStripDropDown.Resizable = false;
            this.ComboB_lineNum.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.ComboB_lineNum.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ComboB_lineNum.ToolStripDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ComboB_lineNum.ToolStripDropDown.Size")));
            this.ComboB_lineNum.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dSkinLabel3
            // 
            resources.ApplyResources(this.dSkinLabel3, "dSkinLabel3");
            this.dSkinLabel3.Name = "dSkinLabel3";
            // 
            // RadioBu_LunKuo
            // 
            this.RadioBu_LunKuo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_LunKuo.Checked = false;
            this.RadioBu_LunKuo.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_LunKuo.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_LunKuo.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_LunKuo.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_LunKuo.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_LunKuo.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_LunKuo.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_LunKuo.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_LunKuo.CheckRectWidth = 14;
            this.RadioBu_LunKuo.CheckState = System.Windows.Forms.CheckState.Unchecked;
            resources.ApplyResources(this.RadioBu_LunKuo, "RadioBu_LunKuo");
            this.RadioBu_LunKuo.InnerPaddingWidth = 2;
            this.RadioBu_LunKuo.InnerRectInflate = 4;
            this.RadioBu_LunKuo.Name = "RadioBu_LunKuo";
            this.RadioBu_LunKuo.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_LunKuo.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_LunKuo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_LunKuo.CheckedChanged += new System.EventHandler(this.RadioBu_LunKuo_CheckedChanged);
            // 
            // Label_lineNum
            // 
            resources.ApplyResources(this.Label_lineNum, "Label_lineNum");
            this.Label_lineNum.Name = "Label_lineNum";
            // 
            // RadioBu_ZhuDian
            // 
            this.RadioBu_ZhuDian.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_ZhuDian.Checked = false;
            this.RadioBu_ZhuDian.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_ZhuDian.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuDian.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_ZhuDian.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZhuDian.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ZhuDian.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_ZhuDian.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_ZhuDian.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuDian.CheckRectWidth = 14;
            this.RadioBu_ZhuDian.CheckState = System.Windows.Forms.CheckState.Unchecked;
            resources.ApplyResources(this.RadioBu_ZhuDian, "RadioBu_ZhuDian");
            this.RadioBu_ZhuDian.InnerPaddingWidth = 2;
            this.RadioBu_ZhuDian.InnerRectInflate = 4;
            this.RadioBu_ZhuDian.Name = "RadioBu_ZhuDian";
            this.RadioBu_ZhuDian.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_ZhuDian.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ZhuDian.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_ZhuDian.CheckedChanged += new System.EventHandler(this.RadioBu_ZhuDian_CheckedChanged);
            // 
            // RadioBu_HuiDu
            // 
            this.RadioBu_HuiDu.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_HuiDu.Checked = false;
            this.RadioBu_HuiDu.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_HuiDu.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_HuiDu.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_HuiDu.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_HuiDu.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_HuiDu.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_HuiDu.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_HuiDu.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_HuiDu.CheckRectWidth = 14;
            this.RadioBu_HuiDu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            resources.ApplyResources(this.RadioBu_HuiDu, "RadioBu_HuiDu");
            this.RadioBu_HuiDu.InnerPaddingWidth = 2;
            this.RadioBu_HuiDu.InnerRectInflate = 4;
            this.RadioBu_HuiDu.Name = "RadioBu_HuiDu";
            this.RadioBu_HuiDu.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_HuiDu.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_HuiDu.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_HuiDu.CheckedChanged += new System.EventHandler(this.RadioBu_HuiDu_CheckedChanged);
            // 
            // RadioBu_ShiXin
            // 
            this.RadioBu_ShiXin.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RadioBu_ShiXin.Checked = true;
            this.RadioBu_ShiXin.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.RadioBu_ShiXin.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ShiXin.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.RadioBu_ShiXin.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ShiXin.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.RadioBu_ShiXin.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.RadioBu_ShiXin.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.RadioBu_ShiXin.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ShiXin.CheckRectWidth = 14;
            this.RadioBu_ShiXin.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.RadioBu_ShiXin, "RadioBu_ShiXin");
            this.RadioBu_ShiXin.InnerPaddingWidth = 2;
            this.RadioBu_ShiXin.InnerRectInflate = 4;
            this.RadioBu_ShiXin.Name = "RadioBu_ShiXin";
            this.RadioBu_ShiXin.SpaceBetweenCheckMarkAndText = 3;
            this.RadioBu_ShiXin.TextColorDisabled = System.Drawing.Color.Gray;
            this.RadioBu_ShiXin.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.RadioBu_ShiXin.CheckedChanged += new System.EventHandler(this.RadioBu_ShiXin_CheckedChanged);
            // 
            // Pic_ThumbnailSize
            // 
            this.Pic_ThumbnailSize.Image = Properties.Resources.GetLogoImage();
            this.Pic_ThumbnailSize.Images = new System.Drawing.Image[] {
        Properties.Resources.GetLogoImage()};
            this.Pic_ThumbnailSize.Interval = 40;
            resources.ApplyResources(this.Pic_ThumbnailSize, "Pic_ThumbnailSize");
            this.Pic_ThumbnailSize.Name = "Pic_ThumbnailSize";
            this.Pic_ThumbnailSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dSkinLabel5
            // 
            resources.ApplyResources(this.dSkinLabel5, "dSkinLabel5");
            this.dSkinLabel5.Name = "dSkinLabel5";
            // 
            // dSkinLabel4
            // 
            resources.ApplyResources(this.dSkinLabel4, "dSkinLabel4");
            this.dSkinLabel4.Name = "dSkinLabel4";
            // 
            // TextB_Speed
            // 
            this.TextB_Speed.BitmapCache = false;
            resources.ApplyResources(this.TextB_Speed, "TextB_Speed");
            this.TextB_Speed.Name = "TextB_Speed";
            this.TextB_Speed.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_Speed.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_Speed.WaterText = "";
            this.TextB_Speed.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel2
            // 
            resources.ApplyResources(this.dSkinLabel2, "dSkinLabel2");
            this.dSkinLabel2.Name = "dSkinLabel2";
            // 
            // TextB_W
            // 
            this.TextB_W.BitmapCache = false;
            resources.ApplyResources(this.TextB_W, "TextB_W");
            this.TextB_W.Name = "TextB_W";
            this.dSkinToolTip1.SetToolTip(this.TextB_W, resources.GetString("TextB_W.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.TextB_W, resources.GetString("TextB_W.ToolTip1"));
            this.TextB_W.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_W.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_W.WaterText = "长度";
            this.TextB_W.WaterTextOffset = new System.Drawing.Point(4, 4);
            this.TextB_W.TextChanged += new System.EventHandler(this.TextB_W_TextChanged);
            // 
            // TextB_H
            // 
            this.TextB_H.BitmapCache = false;
            resources.ApplyResources(this.TextB_H, "TextB_H");
            this.TextB_H.Name = "TextB_H";
            this.dSkinToolTip1.SetToolTip(this.TextB_H, resources.GetString("TextB_H.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.TextB_H, resources.GetString("TextB_H.ToolTip1"));
            this.TextB_H.TransparencyKey = System.Drawing.Color.Empty;
            this.TextB_H.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextB_H.WaterText = "宽度";
            this.TextB_H.WaterTextOffset = new System.Drawing.Point(4, 4);
            this.TextB_H.TextChanged += new System.EventHandler(this.TextB_H_TextChanged);
            // 
            // Pic_ThumbnailSizeBg
            // 
            this.Pic_ThumbnailSizeBg.BackgroundImage = Properties.Resources.GetSizeBackground();
            this.Pic_ThumbnailSizeBg.Borders.BottomWidth = 20;
            this.Pic_ThumbnailSizeBg.Borders.LeftWidth = 20;
            this.Pic_ThumbnailSizeBg.Borders.TopWidth = 20;
            this.Pic_ThumbnailSizeBg.Image = null;
            this.Pic_ThumbnailSizeBg.Images = new System.Drawing.Image[] {
        null};
            this.Pic_ThumbnailSizeBg.Interval = 40;
            resources.ApplyResources(this.Pic_ThumbnailSizeBg, "Pic_ThumbnailSizeBg");
            this.Pic_ThumbnailSizeBg.Name = "Pic_ThumbnailSizeBg";
            this.Pic_ThumbnailSizeBg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_ThumbnailSizeBg.SudokuDrawBackImage = true;
            this.Pic_ThumbnailSizeBg.SudokuPartitionWidth = new System.Windows.Forms.Padding(30);
            // 
            // Label_CarvingTime
            // 
            resources.ApplyResources(this.Label_CarvingTime, "Label_CarvingTime");
            this.Label_CarvingTime.Name = "Label_CarvingTime";
            // 
            // TrackBar_BrakeValue
            // 
            this.TrackBar_BrakeValue.InnerPadding = 8;
            this.TrackBar_BrakeValue.IsEllipsePointButton = false;
            resources.ApplyResources(this.TrackBar_BrakeValue, "TrackBar_BrakeValue");
            this.TrackBar_BrakeValue.MainLineBorderColor = System.Drawing.Color.Black;
            this.TrackBar_BrakeValue.MainLineBorderWidth = 1;
            this.TrackBar_BrakeValue.MainLineBrushDown = null;
            this.TrackBar_BrakeValue.MainLineBrushUp = null;
            this.TrackBar_BrakeValue.MainLineColorDown = System.Drawing.Color.White;
            this.TrackBar_BrakeValue.MainLineColorUp = System.Drawing.Color.Gray;
            this.TrackBar_BrakeValue.MainLineWidth = 5;
            this.TrackBar_BrakeValue.Maximum = 255;
            this.TrackBar_BrakeValue.Minimum = 1;
            this.TrackBar_BrakeValue.Name = "TrackBar_BrakeValue";
            this.TrackBar_BrakeValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TrackBar_BrakeValue.PointButtonBorderColor = System.Drawing.Color.Black;
            this.TrackBar_BrakeValue.PointButtonBorderWidth = 1;
            this.TrackBar_BrakeValue.PointButtonHoverColor = System.Drawing.Color.White;
            this.TrackBar_BrakeValue.PointButtonHoverImage = null;
            this.TrackBar_BrakeValue.PointButtonNormalColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.TrackBar_BrakeValue.PointButtonNormalImage = null;
            this.TrackBar_BrakeValue.PointButtonPressColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.TrackBar_BrakeValue.PointButtonPressImage = null;
            this.TrackBar_BrakeValue.PointButtonSize = new System.Drawing.Size(9, 9);
            this.TrackBar_BrakeValue.Value = 128;
            this.TrackBar_BrakeValue.ValueChanged += new System.EventHandler(this.TrackBar_BrakeValue_ValueChanged);
            // 
            // pic_mainShow
            // 
            resources.ApplyResources(this.pic_mainShow, "pic_mainShow");
            this.pic_mainShow.Image = Properties.Resources.GetLogoImage();
            this.pic_mainShow.Images = new System.Drawing.Image[] {
        Properties.Resources.GetLogoImage()};
            this.pic_mainShow.Interval = 40;
            this.pic_mainShow.Name = "pic_mainShow";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Borders.BottomPen = this.dSkinPen1;
            this.dSkinPanel3.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel3.Controls.Add(this.TrackBar_BrakeValue);
            resources.ApplyResources(this.dSkinPanel3, "dSkinPanel3");
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            // 
            // dSkinLabel1
            // 
            resources.ApplyResources(this.dSkinLabel1, "dSkinLabel1");
            this.dSkinLabel1.Name = "dSkinLabel1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(72, 16);
            this.duiLabel1.Text = "Dui设计模式";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel2.Location = new System.Drawing.Point(0, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(72, 16);
            this.duiLabel2.Text = "Dui设计模式";
            // 
            // duiBaseControl1
            // 
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.Controls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.duiLabel3});
            this.duiBaseControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(100, 100);
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel3.Location = new System.Drawing.Point(0, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(72, 16);
            this.duiLabel3.Text = "Dui设计模式";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.Bu_Favorites);
            this.dSkinPanel2.Controls.Add(this.Bu_BlackWhite);
            this.dSkinPanel2.Controls.Add(this.Bu_Vertical);
            this.dSkinPanel2.Controls.Add(this.Bu_Horizontal);
            this.dSkinPanel2.Controls.Add(this.Bu_openFile);
            this.dSkinPanel2.Controls.Add(this.pic_mainShow);
            resources.ApplyResources(this.dSkinPanel2, "dSkinPanel2");
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            // 
            // Bu_Favorites
            // 
            this.Bu_Favorites.AdaptImage = true;
            resources.ApplyResources(this.Bu_Favorites, "Bu_Favorites");
            this.Bu_Favorites.BaseColor = System.Drawing.Color.Transparent;
            this.Bu_Favorites.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_Favorites.ButtonBorderWidth = 1;
            this.Bu_Favorites.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_Favorites.DuiBackgroundRender.BackgroundImageClipRect = new System.Drawing.Rectangle(180, 152, 45, 45);
            this.Bu_Favorites.HoverColor = System.Drawing.Color.Empty;
            this.Bu_Favorites.HoverImage = null;
            this.Bu_Favorites.IsPureColor = true;
            this.Bu_Favorites.Name = "Bu_Favorites";
            this.Bu_Favorites.NormalImage = null;
            this.Bu_Favorites.PressColor = System.Drawing.Color.Empty;
            this.Bu_Favorites.PressedImage = null;
            this.Bu_Favorites.Radius = 10;
            this.Bu_Favorites.ShowButtonBorder = true;
            this.Bu_Favorites.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_Favorites.TextPadding = 0;
            this.Bu_Favorites.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinToolTip1.SetToolTip(this.Bu_Favorites, resources.GetString("Bu_Favorites.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.Bu_Favorites, resources.GetString("Bu_Favorites.ToolTip1"));
            this.Bu_Favorites.Click += new System.EventHandler(this.Bu_Favorites_Click);
            // 
            // Bu_BlackWhite
            // 
            this.Bu_BlackWhite.AdaptImage = true;
            resources.ApplyResources(this.Bu_BlackWhite, "Bu_BlackWhite");
            this.Bu_BlackWhite.BaseColor = System.Drawing.Color.Transparent;
            this.Bu_BlackWhite.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_BlackWhite.ButtonBorderWidth = 1;
            this.Bu_BlackWhite.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_BlackWhite.DuiBackgroundRender.BackgroundImageClipRect = new System.Drawing.Rectangle(135, 152, 45, 45);
            this.Bu_BlackWhite.HoverColor = System.Drawing.Color.Empty;
            this.Bu_BlackWhite.HoverImage = null;
            this.Bu_BlackWhite.IsPureColor = true;
            this.Bu_BlackWhite.Name = "Bu_BlackWhite";
            this.Bu_BlackWhite.NormalImage = null;
            this.Bu_BlackWhite.PressColor = System.Drawing.Color.Empty;
            this.Bu_BlackWhite.PressedImage = null;
            this.Bu_BlackWhite.Radius = 10;
            this.Bu_BlackWhite.ShowButtonBorder = true;
            this.Bu_BlackWhite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_BlackWhite.TextPadding = 0;
            this.Bu_BlackWhite.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinToolTip1.SetToolTip(this.Bu_BlackWhite, resources.GetString("Bu_BlackWhite.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.Bu_BlackWhite, resources.GetString("Bu_BlackWhite.ToolTip1"));
            this.Bu_BlackWhite.Click += new System.EventHandler(this.Bu_BlackWhite_Click);
            // 
            // Bu_Vertical
            // 
            this.Bu_Vertical.AdaptImage = true;
            resources.ApplyResources(this.Bu_Vertical, "Bu_Vertical");
            this.Bu_Vertical.BaseColor = System.Drawing.Color.Transparent;
            this.Bu_Vertical.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_Vertical.ButtonBorderWidth = 1;
            this.Bu_Vertical.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_Vertical.DuiBackgroundRender.BackgroundImageClipRect = new System.Drawing.Rectangle(90, 152, 45, 45);
            this.Bu_Vertical.HoverColor = System.Drawing.Color.Empty;
            this.Bu_Vertical.HoverImage = null;
            this.Bu_Vertical.IsPureColor = true;
            this.Bu_Vertical.Name = "Bu_Vertical";
            this.Bu_Vertical.NormalImage = null;
            this.Bu_Vertical.PressColor = System.Drawing.Color.Empty;
            this.Bu_Vertical.PressedImage = null;
            this.Bu_Vertical.Radius = 10;
            this.Bu_Vertical.ShowButtonBorder = true;
            this.Bu_Vertical.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_Vertical.TextPadding = 0;
            this.Bu_Vertical.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinToolTip1.SetToolTip(this.Bu_Vertical, resources.GetString("Bu_Vertical.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.Bu_Vertical, resources.GetString("Bu_Vertical.ToolTip1"));
            this.Bu_Vertical.Click += new System.EventHandler(this.Bu_Vertical_Click);
            // 
            // Bu_Horizontal
            // 
            this.Bu_Horizontal.AdaptImage = true;
            resources.ApplyResources(this.Bu_Horizontal, "Bu_Horizontal");
            this.Bu_Horizontal.BaseColor = System.Drawing.Color.Transparent;
            this.Bu_Horizontal.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_Horizontal.ButtonBorderWidth = 1;
            this.Bu_Horizontal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_Horizontal.DuiBackgroundRender.BackgroundImageClipRect = new System.Drawing.Rectangle(45, 152, 45, 45);
            this.Bu_Horizontal.HoverColor = System.Drawing.Color.Empty;
            this.Bu_Horizontal.HoverImage = null;
            this.Bu_Horizontal.IsPureColor = true;
            this.Bu_Horizontal.Name = "Bu_Horizontal";
            this.Bu_Horizontal.NormalImage = null;
            this.Bu_Horizontal.PressColor = System.Drawing.Color.Empty;
            this.Bu_Horizontal.PressedImage = null;
            this.Bu_Horizontal.Radius = 10;
            this.Bu_Horizontal.ShowButtonBorder = true;
            this.Bu_Horizontal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_Horizontal.TextPadding = 0;
            this.Bu_Horizontal.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinToolTip1.SetToolTip(this.Bu_Horizontal, resources.GetString("Bu_Horizontal.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.Bu_Horizontal, resources.GetString("Bu_Horizontal.ToolTip1"));
            this.Bu_Horizontal.Click += new System.EventHandler(this.Bu_Horizontal_Click);
            // 
            // Bu_openFile
            // 
            this.Bu_openFile.AdaptImage = true;
            resources.ApplyResources(this.Bu_openFile, "Bu_openFile");
            this.Bu_openFile.BaseColor = System.Drawing.Color.Transparent;
            this.Bu_openFile.ButtonBorderColor = System.Drawing.Color.Gray;
            this.Bu_openFile.ButtonBorderWidth = 1;
            this.Bu_openFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Bu_openFile.DuiBackgroundRender.BackgroundImageClipRect = new System.Drawing.Rectangle(0, 152, 45, 45);
            this.Bu_openFile.HoverColor = System.Drawing.Color.Empty;
            this.Bu_openFile.HoverImage = null;
            this.Bu_openFile.IsPureColor = true;
            this.Bu_openFile.Name = "Bu_openFile";
            this.Bu_openFile.NormalImage = null;
            this.Bu_openFile.PressColor = System.Drawing.Color.Empty;
            this.Bu_openFile.PressedImage = null;
            this.Bu_openFile.Radius = 10;
            this.Bu_openFile.ShowButtonBorder = true;
            this.Bu_openFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bu_openFile.TextPadding = 0;
            this.Bu_openFile.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSkinToolTip1.SetToolTip(this.Bu_openFile, resources.GetString("Bu_openFile.ToolTip"));
            this.dSkinToolTip2.SetToolTip(this.Bu_openFile, resources.GetString("Bu_openFile.ToolTip1"));
            this.Bu_openFile.Click += new System.EventHandler(this.Bu_openFile_Click);
            // 
            // duiButton1
            // 
            this.duiButton1.AdaptImage = true;
            this.duiButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiButton1.HoverColor = System.Drawing.Color.Empty;
            this.duiButton1.Location = new System.Drawing.Point(0, 0);
            this.duiButton1.Name = "duiButton1";
            this.duiButton1.PressColor = System.Drawing.Color.Empty;
            this.duiButton1.Size = new System.Drawing.Size(100, 50);
            this.duiButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel4.Location = new System.Drawing.Point(0, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(72, 16);
            this.duiLabel4.Text = "Dui设计模式";
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(100, 100);
            this.duiBaseControl2.Text = "11";
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel5.Location = new System.Drawing.Point(0, 0);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(72, 16);
            this.duiLabel5.Text = "Dui设计模式";
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel6.Location = new System.Drawing.Point(0, 0);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(72, 16);
            this.duiLabel6.Text = "Dui设计模式";
            // 
            // duiBaseControl3
            // 
            this.duiBaseControl3.AutoSize = false;
            this.duiBaseControl3.Controls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
        this.duiLabel7,
        this.duiLabel8});
            this.duiBaseControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl3.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl3.Name = "duiBaseControl3";
            this.duiBaseControl3.Size = new System.Drawing.Size(100, 100);
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel7.Location = new System.Drawing.Point(0, 0);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(72, 16);
            this.duiLabel7.Text = "Dui设计模式";
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel8.Location = new System.Drawing.Point(0, 0);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(72, 16);
            this.duiLabel8.Text = "Dui设计模式";
            // 
            // bgWorker_Gerbergcode
            // 
            this.bgWorker_Gerbergcode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_Gerbergcode_DoWork);
            this.bgWorker_Gerbergcode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_Pic2svg_RunWorkerCompleted);
            // 
            // bgWorker_Pic2svg
            // 
            this.bgWorker_Pic2svg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_Pic2svg_DoWork);
            this.bgWorker_Pic2svg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_Pic2svg_RunWorkerCompleted);
            // 
            // bgWorker_PotracePic2svg
            // 
            this.bgWorker_PotracePic2svg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_PotracePic2svg_DoWork);
            this.bgWorker_PotracePic2svg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_Pic2svg_RunWorkerCompleted);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_Pic2svg_RunWorkerCompleted);
            // 
            // dSkinToolTip2
            // 
            this.dSkinToolTip2.AutoPopDelay = 5000;
            this.dSkinToolTip2.InitialDelay = 500;
            this.dSkinToolTip2.Opacity = 0.8D;
            this.dSkinToolTip2.OwnerDraw = true;
            this.dSkinToolTip2.ReshowDelay = 800;
            this.dSkinToolTip2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinToolTip1
            // 
            this.dSkinToolTip1.AutoPopDelay = 5000;
            this.dSkinToolTip1.InitialDelay = 500;
            this.dSkinToolTip1.OwnerDraw = true;
            this.dSkinToolTip1.ReshowDelay = 800;
            this.dSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinToolTip1.ToolTipTitle = "教学提示";
            // 
            // Pic2GcodeForm
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.GradualCurtainEffect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.Panel_right);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pic2GcodeForm";
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.Load += new System.EventHandler(this.Pic2GcodeForm_Load);
            this.Panel_right.ResumeLayout(false);
            this.Panel_right.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_CarvingTime.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboB_lineNum.InnerListBox)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container for components created with this.components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinPanel Panel_right;
        private DSkinTrackBar TrackBar_BrakeValue;
        private DSkinPictureBox pic_mainShow;
        private DSkinPanel dSkinPanel3;
        private DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl1;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkinPanel dSkinPanel2;
        private DSkinButton Bu_Favorites;
        private DSkinButton Bu_BlackWhite;
        private DSkinButton Bu_Vertical;
        private DSkinButton Bu_Horizontal;
        private DSkinButton Bu_openFile;
        private DSkinTextBox TextB_W;
        private DSkinTextBox TextB_H;
        private DSkinPictureBox Pic_ThumbnailSizeBg;
        private DSkinLabel dSkinLabel2;
        private DSkin.DirectUI.DuiButton duiButton1;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkinTextBox TextB_Speed;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl3;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.DirectUI.DuiLabel duiLabel8;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel5;
        private DSkinPictureBox Pic_ThumbnailSize;
        private DSkinPen dSkinPen1;
        private DSkinRadioButton RadioBu_ZhuHang;
        private DSkinRadioButton RadioBu_ZheXian;
        /// <summary>
        /// One worker per background mode: path tracing, row scan, SVG tracing and spot output.
        /// </summary>
        private BackgroundWorker bgWorker_Gerbergcode;
        private BackgroundWorker bgWorker_Pic2svg;
        private BackgroundWorker bgWorker_PotracePic2svg;
        private BackgroundWorker backgroundWorker3;
        private DSkinComboBox ComboB_CarvingTime;
        private DSkinComboBox ComboB_lineNum;
        private DSkinLabel Label_lineNum;
        private DSkinToolTip dSkinToolTip2;
        private DSkinToolTip dSkinToolTip1;
        private DSkinRadioButton RadioBu_LunKuo;
        private DSkinRadioButton RadioBu_ZhuDian;
        private DSkinRadioButton RadioBu_HuiDu;
        private DSkinRadioButton RadioBu_ShiXin;
        private DSkinLabel dSkinLabel3;
        private DSkinButton Bu_Go;
        private DSkinLabel Label_CarvingTime;
        private DSkinPanel dSkinPanel1;
    }
}
