/*
 * Wraps a list of Easycode points as one drawing. translate, scale and the X/Y inversions change
 * the points in place and then update the cached bounds. ToString writes every point's text into a
 * single SVG path element. The inversions mirror against the cached max, so the bounds must be
 * current after Paths changes. BuildEasySvg wraps an already built path string in the same SVG
 * header and footer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cncbox.PublicClass
{ 
  public  class EasySvg
    {
        /// <summary>
        /// Replaced on each ToString call, so repeated calls do not pile up text.
        /// </summary>
        StringBuilder sb = new StringBuilder();//svg文本
        public List<Easycode> Paths;//easycode集合
        //范围Min/Max
        public double minX;
        public double minY;
        public double maxX;
        public double maxY;

        public bool IsSpot;//是否打点
        public int Speed;//机器运动速度
        public int CarvingTime;   //蚀刻加工时间
        public int LaserNum;//雕刻图形时，激光强度
        public double SizeWidth;//图形指定的宽度
        public double SizeHeight;//图形指定的高度

        //构造函数
        public EasySvg(List<Easycode> paths)
        {
            // Speed and CarvingTime are not set here and keep their default of 0.
            LaserNum=1000;
            SizeWidth = 0.0;
            SizeHeight = 0.0;
            Paths=paths;
            IsSpot = false;
        }
        //刷新范围
        public void Refresh()
        {
            // Enumerable.Min and Max throw InvalidOperationException on an empty list, so every
            // bounds update needs at least one point. Text-only Easycode entries keep X and Y at
            // 0, and those zeros count toward the bounds.
            minX = Paths.Min(e => e.X);
            minY = Paths.Min(e => e.Y);
            maxX = Paths.Max(e => e.X);
            maxY = Paths.Max(e => e.Y);
        }

        //平移
        public void translate(double x,double y)
        {
            foreach (Easycode e  in Paths)
            {
                e.X += x;
                e.Y += y;
            }
            //刷新范围
            minX = Paths.Min(e =>e.X);
            minY = Paths.Min(e =>e.Y);
            maxX = Paths.Max(e =>e.X);
            maxY = Paths.Max(e =>e.Y);
        }

        //缩放比例
        public void scale(double r)
        {
            foreach (Easycode e in Paths)
            {
                e.X *= r;
                e.Y *= r;
            }
            //刷新范围
            minX = Paths.Min(e => e.X);
            minY = Paths.Min(e => e.Y);
            maxX = Paths.Max(e => e.X);
            maxY = Paths.Max(e => e.Y);
        }
        //X轴转换
        public void InvertX()
        {
            foreach (Easycode e in Paths)
            {
                // The result starts at 0. Example: a range from 2 to 10 becomes 0 to 8, and a
                // point at 3 moves to 7.
                e.X = maxX - e.X;
            }
            //刷新X范围
            minX = Paths.Min(e => e.X);
            maxX = Paths.Max(e => e.X);
        }
        //Y轴转换
        public void InvertY()
        {
            foreach (Easycode e in Paths)
            {
                e.Y = maxY - e.Y;
            }
            //刷新Y范围
            minY = Paths.Min(e => e.Y);
            maxY = Paths.Max(e => e.Y);
        }

        #region 输出SVG格式
        //转换成SVG格式
        public override   string ToString()
        {
            sb = new StringBuilder();
            sb.AppendLine(@"<?xml version=""1.0"" standalone=""no""?>");
            sb.AppendLine(@"<!DOCTYPE svg PUBLIC ""-//W3C//DTD SVG 1.1//EN"" ");
            sb.AppendLine(@"""http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd"">");
            // The size is given in percent, so the path coordinates are written in their own units
            // without scaling.
            sb.AppendLine(@"<svg width=""100%"" height=""100%"" version=""1.1""");
            sb.AppendLine(@"xmlns=""http://www.w3.org/2000/svg""> ");
            sb.AppendLine();
            sb.AppendLine(@"<path d=""");
            //路径拼接
            foreach (Easycode e in Paths)
                sb.Append(e.ToString());
            //刷新范围
            minX = Paths.Min(e => e.X);
            minY = Paths.Min(e => e.Y);
            maxX = Paths.Max(e => e.X);
            maxY = Paths.Max(e => e.Y);


            sb.AppendLine(@""" style=""outline:1px solid black;fill:none;stroke:black;stroke-width:1""/>");
            sb.AppendLine();
            sb.AppendLine(@"</svg>");

            return sb.ToString();
        }
        #endregion


        //使用矢量文字内部EasySvg
        public static string BuildEasySvg(string d)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(@"<?xml version=""1.0"" standalone=""no""?>");
            sb.AppendLine(@"<!DOCTYPE svg PUBLIC ""-//W3C//DTD SVG 1.1//EN"" ");
            sb.AppendLine(@"""http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd"">");
            sb.AppendLine(@"<svg width=""100%"" height=""100%"" version=""1.1""");
            sb.AppendLine(@"xmlns=""http://www.w3.org/2000/svg""> ");
            sb.AppendLine();
            sb.AppendLine(@"<path d=""");
            //路径拼接
                sb.Append(d);
            sb.AppendLine(@""" style=""outline:1px solid black;fill:none;stroke:black;stroke-width:1""/>");
            sb.AppendLine();
            sb.AppendLine(@"</svg>");

            return sb.ToString();
        }
    }
}
