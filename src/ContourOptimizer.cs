using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using cncbox.PublicClass;
using CsPotrace;

/// <summary>
/// Converts a thresholded bitmap into row spans, links them into zigzag strokes, then orders the
/// strokes to shorten travel between them.
/// </summary>
internal class ContourOptimizer
{
	private List<Span> spans;

	private List<Stroke> strokes;

	private List<Easycode> commands;

	public double Scale;

	public int Tolerance;

	public ContourOptimizer(Bitmap bitmap)
	{
		// Spans are collected where this array is false, so false marks the pixels that get cut.
		bool[,] array = Potrace.BitMapToBinary(bitmap, 128);
		int height = bitmap.Height;
		int width = bitmap.Width;
		spans = new List<Span>();
		for (int i = 0; i < height; i++)
		{
			int j;
			for (j = 0; j < width; j++)
			{
				if (array[j, i])
				{
					continue;
				}
				Span span = new Span();
				span.StartX = j;
				span.Row = i;
				while (j < width && !array[j, i])
				{
					j++;
				}
				// EndX is exclusive, one past the last cut pixel, and is capped at width when the
				// run reaches the right edge.
				span.EndX = ((j >= width) ? width : j);
				spans.Add(span);
			}
		}
		Scale = 1.0;
		Tolerance = 10;
	}

	/// <summary>
	/// Consumes the span list, so it can run only once per instance. Each stroke starts at the
	/// first remaining span and alternates direction row by row.
	/// </summary>
	public void BuildPaths()
	{
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		strokes = new List<Stroke>();
		while (spans.Count > 0)
		{
			int num5 = 0;
			bool forward = true;
			bool first = true;
			Stroke stroke = null;
			bool found;
			do
			{
				found = false;
				if (forward)
				{
					num = spans[num5].StartX;
					num3 = spans[num5].EndX;
				}
				else
				{
					num = spans[num5].EndX;
					num3 = spans[num5].StartX;
				}
				num2 = spans[num5].Row;
				num4 = spans[num5].Row;
				if (first)
				{
					stroke = new Stroke(Scale * (double)num, Scale * (double)num2);
				}
				else
				{
					stroke.AddPoint(new Easycode("L", Scale * (double)num, Scale * (double)num2));
				}
				stroke.AddPoint(new Easycode("L", Scale * (double)num3, Scale * (double)num4));
				spans.RemoveAt(num5);
				if (spans.Count == 0)
				{
					break;
				}
				// Looks at most 200 spans ahead. Spans are in row order, so reaching row+2 means
				// nothing further can link.
				for (int num6 = 0; num6 < 200; num6++)
				{
					int num7 = num5 + num6;
					// Near the end of the list the index is clamped, so the last span can be
					// tested again.
					num7 = ((num7 < spans.Count) ? num7 : (spans.Count - 1));
					Span span = spans[num7];
					if (span.Row == num4)
					{
						continue;
					}
					if (span.Row == num4 + 1)
					{
						// Direction flips on each row, so the next span is entered from the side
						// where this one ended. With Tolerance 10, an end at x=40 links to a span
						// on the next row whose near edge is at 31 to 49.
						int edge = (forward ? span.EndX : span.StartX);
						if (Math.Abs(edge - num3) < Tolerance)
						{
							first = false;
							num5 = num7;
							found = true;
							forward = !forward;
							break;
						}
					}
					if (span.Row == num4 + 2)
					{
						break;
					}
				}
			}
			while (found);
			stroke.SetEnd(Scale * (double)num3, Scale * (double)num4);
			strokes.Add(stroke);
		}
	}

	/// <summary>
	/// Greedy walk from (0,0). Each step takes the stroke with the nearest free endpoint and
	/// continues from its far end. Throws if BuildPaths has not run.
	/// </summary>
	public void OrderPaths()
	{
		if (strokes == null)
		{
			throw new Exception("线条未连接，无法进行优化");
		}
		commands = new List<Easycode>();
		float num = 0f;
		float num2 = 0f;
		bool startFirst = true;
		while (strokes.Count > 0)
		{
			Stroke stroke = FindNearest(strokes, new PointF(num, num2), out startFirst);
			if (!startFirst)
			{
				commands.AddRange(stroke.ToReversedCommands());
				num = stroke.Start.X;
				num2 = stroke.Start.Y;
			}
			else
			{
				commands.AddRange(stroke.ToCommands());
				num = stroke.End.X;
				num2 = stroke.End.Y;
			}
			strokes.Remove(stroke);
		}
	}

	public List<Easycode> GetCommands()
	{
		return commands;
	}

	/// <summary>
	/// Narrows the candidates by repeatedly keeping the quadrant whose centroid is closest to
	/// origin, once over starts and once over ends. It picks whichever distance is smaller, and
	/// startFirst tells the caller which end to enter.
	/// </summary>
	private Stroke FindNearest(List<Stroke> candidates, PointF origin, out bool startFirst)
	{
		float num = float.MaxValue;
		NearestEndpoints nearest = new NearestEndpoints();
		PointF[] array = candidates.Select((Stroke x) => x.Start).ToArray();
		do
		{
			float num3 = float.MaxValue;
			float num4 = 0.5f * (array.Min((PointF z) => z.X) + array.Max((PointF z) => z.X));
			float num5 = 0.5f * (array.Min((PointF z) => z.Y) + array.Max((PointF z) => z.Y));
			List<PointF>[] array2 = new List<PointF>[4]
			{
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>()
			};
			PointF[] array3 = array;
			foreach (PointF pointF in array3)
			{
				// The comparisons are inclusive, so a point lying on a split line goes into more
				// than one quadrant.
				if ((double)pointF.X >= (double)num4 && (double)pointF.Y >= (double)num5)
				{
					array2[0].Add(pointF);
				}
				if ((double)pointF.X <= (double)num4 && (double)pointF.Y >= (double)num5)
				{
					array2[1].Add(pointF);
				}
				if ((double)pointF.X <= (double)num4 && (double)pointF.Y <= (double)num5)
				{
					array2[2].Add(pointF);
				}
				if ((double)pointF.X >= (double)num4 && (double)pointF.Y <= (double)num5)
				{
					array2[3].Add(pointF);
				}
			}
			int num6 = 0;
			for (int j = 0; j < 4; j++)
			{
				if (array2[j].Count <= 0)
				{
					continue;
				}
				float num7 = array2[j].Average((PointF x) => x.X);
				float num8 = array2[j].Average((PointF x) => x.Y);
				float num9 = (origin.X - num7) * (origin.X - num7) + (origin.Y - num8) * (origin.Y - num8);
				if ((double)num9 < (double)num3)
				{
					num3 = num9;
					num6 = j;
				}
			}
			array = array2[num6].ToArray();
			num = num3;
		}
		while (array.Length > 1);
		nearest.Top = array[0];
		PointF[] array4 = candidates.Select((Stroke x) => x.End).ToArray();
		float num10 = float.MaxValue;
		do
		{
			float num11 = float.MaxValue;
			float num12 = 0.5f * (array4.Min((PointF z) => z.X) + array4.Max((PointF z) => z.X));
			float num13 = 0.5f * (array4.Min((PointF z) => z.Y) + array4.Max((PointF z) => z.Y));
			List<PointF>[] array5 = new List<PointF>[4]
			{
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>()
			};
			PointF[] array6 = array4;
			foreach (PointF pointF2 in array6)
			{
				if ((double)pointF2.X >= (double)num12 && (double)pointF2.Y >= (double)num13)
				{
					array5[0].Add(pointF2);
				}
				if ((double)pointF2.X <= (double)num12 && (double)pointF2.Y >= (double)num13)
				{
					array5[1].Add(pointF2);
				}
				if ((double)pointF2.X <= (double)num12 && (double)pointF2.Y <= (double)num13)
				{
					array5[2].Add(pointF2);
				}
				if ((double)pointF2.X >= (double)num12 && (double)pointF2.Y <= (double)num13)
				{
					array5[3].Add(pointF2);
				}
			}
			int num14 = 0;
			for (int j = 0; j < 4; j++)
			{
				if (array5[j].Count <= 0)
				{
					continue;
				}
				float num7 = array5[j].Average((PointF x) => x.X);
				float num8 = array5[j].Average((PointF x) => x.Y);
				float num9 = (origin.X - num7) * (origin.X - num7) + (origin.Y - num8) * (origin.Y - num8);
				if ((double)num9 < (double)num11)
				{
					num11 = num9;
					num14 = j;
				}
			}
			array4 = array5[num14].ToArray();
			num10 = num11;
		}
		while (array4.Length > 1);
		nearest.Bottom = array4[0];
		if (num < num10)
		{
			startFirst = true;
			return candidates.First(nearest.MatchesTop);
		}
		startFirst = false;
		return candidates.First(nearest.MatchesBottom);
	}

	/// <summary>
	/// Holds the chosen start and end points so the stroke can be found again by exact coordinate
	/// match.
	/// </summary>
	private sealed class NearestEndpoints
	{
		public PointF Top;

		public PointF Bottom;

		public bool MatchesTop(Stroke t)
		{
			return t.Start == Top;
		}

		public bool MatchesBottom(Stroke t)
		{
			return t.End == Bottom;
		}
	}
}
