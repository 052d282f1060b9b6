/*
 * Turns a bitmap into horizontal line segments. Pixels are binarized at threshold 128, and each
 * run of consecutive false cells in a row becomes a span with a start, an exclusive end and a row.
 * GetPaths then emits one move/line pair per span, scaled by Scale. Odd rows run right to left, so
 * the output snakes back and forth row by row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CsPotrace;
using AForge.Imaging.Filters;
using cncbox.PublicClass;

class BitmapTracer  //位图清理--》矢量点集
{
	//属性
	// Fields
	private List<Span> spans;//点集
	
	public double Scale;

	// Methods
	//位图--》位图分析--》点集
	public BitmapTracer(Bitmap bitmap)
	{
		//  方法  用了黑白位图二值化--》点集--》矢量easycode

		//位图二值化--》把灰色和黑色用二选一方式过滤成对模式 false  true对
		bool[,] flagArray =Potrace.BitMapToBinary(bitmap, 128);//调用CsPotrace.DLL中的类   用来二值化位图（位图转布尔值）
		
		int height = bitmap.Height;
		int width = bitmap.Width;
		
		this.spans = new List<Span>();

		//位图纵向循环
		for (int i = 0; i < height; i++)
		{
			Span item;
			for (int j = 0; j < width; j++)
			{
				//横向循环
				if (!flagArray[j, i ])
				{
					item = new Span();

					//位图上像素位置
					item.StartX = j;//记录x轴0位置 像素上起始位置 
					item.Row = i;//记录y值

					//向右查找连续的false值
					while (j < width && !flagArray[j, i])
					{
						// After this loop j sits on the first true cell or on width. The outer j++
						// then steps past it, which is harmless because a true cell never starts a
						// span.
						j++;
					}

					if (j < width)
					{
						item.EndX = j;//right右值
					}
					else
					{
						item.EndX = width;//查到断点
					}

					//存储right，横坐标的左右边界点集
					this.spans.Add(item);
				}
			}
		}

		this.Scale = 1.0;
	}

   //位图--->矢量 ─easycode集合
	public List<Easycode> GetPaths()
	{
		List<Easycode> list = new List<Easycode>();
		foreach (Span item in this.spans)
		{
			// Example: a span from 2 to 5 on row 3 yields M 5,3 then L 2,3, while the same span on
			// row 2 yields M 2,2 then L 5,2.
			if (item.Row % 2 == 0)
			{
				list.Add(new Easycode("M", item.StartX * Scale, item.Row * Scale));
				list.Add(new Easycode("L", item.EndX * Scale, item.Row * Scale));
				continue;
			}
				list.Add(new Easycode("M", item.EndX * Scale, item.Row * Scale));
				list.Add(new Easycode("L", item.StartX * Scale, item.Row * Scale));
		}
		return list;
	}
}
