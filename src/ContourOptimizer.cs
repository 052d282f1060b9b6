/*
 * Turns a bitmap into Easycode move and line commands that trace its pixels row by row. The
 * constructor thresholds the image into runs of false pixels on each row (Span), BuildPaths chains
 * runs on consecutive rows into zig-zag Strokes, and OrderPaths emits the strokes greedily by
 * nearest endpoint. Each step empties the list the step before it filled, so they run once in that
 * order, and GetCommands returns null until OrderPaths has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using cncbox.PublicClass;
using CsPotrace;

internal class ContourOptimizer
{
	/// <summary>
	/// Kept in row order, then left to right; BuildPaths depends on this order and removes spans as
	/// it uses them.
	/// </summary>
	private List<Span> spans;

	private List<Stroke> strokes;

	private List<Easycode> commands;

	/// <summary>
	/// Multiplies every stroke coordinate; Tolerance stays in pixels.
	/// </summary>
	public double Scale;

	/// <summary>
	/// Join limit, in pixels and exclusive, between the x where a span finished and the matching
	/// edge of a span on the next row.
	/// </summary>
	public int Tolerance;

	public ContourOptimizer(Bitmap bitmap)
	{
		bool[,] binary = Potrace.BitMapToBinary(bitmap, 128);
		int height = bitmap.Height;
		int width = bitmap.Width;
		spans = new List<Span>();
		for (int i = 0; i < height; i++)
		{
			int j;
			for (j = 0; j < width; j++)
			{
				if (binary[j, i])
				{
					continue;
				}
				Span span = new Span();
				span.StartX = j;
				span.Row = i;
				// Stops at the first true pixel or at the right edge, so EndX is exclusive.
				while (j < width && !binary[j, i])
				{
					j++;
				}
				span.EndX = ((j >= width) ? width : j);
				spans.Add(span);
			}
		}
		Scale = 1.0;
		Tolerance = 10;
	}

	public void BuildPaths()
	{
		int startX = 0;
		int startRow = 0;
		int endX = 0;
		int endRow = 0;
		strokes = new List<Stroke>();
		while (spans.Count > 0)
		{
			int index = 0;
			bool forward = true;
			bool first = true;
			Stroke stroke = null;
			bool found;
			do
			{
				found = false;
				if (forward)
				{
					startX = spans[index].StartX;
					endX = spans[index].EndX;
				}
				else
				{
					startX = spans[index].EndX;
					endX = spans[index].StartX;
				}
				startRow = spans[index].Row;
				endRow = spans[index].Row;
				if (first)
				{
					stroke = new Stroke(Scale * (double)startX, Scale * (double)startRow);
				}
				else
				{
					stroke.AddPoint(new Easycode("L", Scale * (double)startX, Scale * (double)startRow));
				}
				stroke.AddPoint(new Easycode("L", Scale * (double)endX, Scale * (double)endRow));
				spans.RemoveAt(index);
				if (spans.Count == 0)
				{
					break;
				}
				// Scans up to 200 following spans, clamping an index past the end to the last
				// span, skipping spans on the same row and stopping at row endRow + 2. Example
				// with Scale 1: a span on row 0 from 2 to 10 gives Start (2,0) and L(10,0); a
				// next-row span from 3 to 11 has EndX 11, and |11 - 10| = 1 < 10, so it joins
				// reversed as L(11,1), L(3,1).
				for (int ahead = 0; ahead < 200; ahead++)
				{
					int next = index + ahead;
					next = ((next < spans.Count) ? next : (spans.Count - 1));
					Span span = spans[next];
					if (span.Row == endRow)
					{
						continue;
					}
					if (span.Row == endRow + 1)
					{
						// Uses the edge on the side where the last span finished.
						int edge = (forward ? span.EndX : span.StartX);
						if (Math.Abs(edge - endX) < Tolerance)
						{
							first = false;
							index = next;
							found = true;
							forward = !forward;
							break;
						}
					}
					if (span.Row == endRow + 2)
					{
						break;
					}
				}
			}
			while (found);
			stroke.SetEnd(Scale * (double)endX, Scale * (double)endRow);
			strokes.Add(stroke);
		}
	}

	public void OrderPaths()
	{
		if (strokes == null)
		{
			throw new Exception("线条未连接，无法进行优化");
		}
		commands = new List<Easycode>();
		float x = 0f;
		float y = 0f;
		bool startFirst = true;
		while (strokes.Count > 0)
		{
			Stroke stroke = FindNearest(strokes, new PointF(x, y), out startFirst);
			// When the end was nearer, the stroke runs backwards and the position moves to its
			// start.
			if (!startFirst)
			{
				commands.AddRange(stroke.ToReversedCommands());
				x = stroke.Start.X;
				y = stroke.Start.Y;
			}
			else
			{
				commands.AddRange(stroke.ToCommands());
				x = stroke.End.X;
				y = stroke.End.Y;
			}
			strokes.Remove(stroke);
		}
	}

	public List<Easycode> GetCommands()
	{
		return commands;
	}

	/// <summary>
	/// Finds a start and an end separately. Each round splits the points at their bounding-box
	/// midpoint into four quadrants, keeps the quadrant whose centroid is nearest origin by squared
	/// distance, and repeats until one point is left. Example: starts (0,0), (10,0) and (10,10)
	/// with origin (9,9) give mid (5,5); the centroid scores are 2, 162 and 82, so (10,10) is kept.
	/// </summary>
	private Stroke FindNearest(List<Stroke> candidates, PointF origin, out bool startFirst)
	{
		float startDistance = float.MaxValue;
		NearestEndpoints nearest = new NearestEndpoints();
		PointF[] starts = candidates.Select((Stroke x) => x.Start).ToArray();
		do
		{
			float bestDistance = float.MaxValue;
			float midX = 0.5f * (starts.Min((PointF z) => z.X) + starts.Max((PointF z) => z.X));
			float midY = 0.5f * (starts.Min((PointF z) => z.Y) + starts.Max((PointF z) => z.Y));
			List<PointF>[] quadrants = new List<PointF>[4]
			{
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>()
			};
			foreach (PointF point in starts)
			{
				// The inclusive tests put a point on a midline into two or four quadrants.
				if ((double)point.X >= (double)midX && (double)point.Y >= (double)midY)
				{
					quadrants[0].Add(point);
				}
				if ((double)point.X <= (double)midX && (double)point.Y >= (double)midY)
				{
					quadrants[1].Add(point);
				}
				if ((double)point.X <= (double)midX && (double)point.Y <= (double)midY)
				{
					quadrants[2].Add(point);
				}
				if ((double)point.X >= (double)midX && (double)point.Y <= (double)midY)
				{
					quadrants[3].Add(point);
				}
			}
			int bestQuadrant = 0;
			for (int j = 0; j < 4; j++)
			{
				if (quadrants[j].Count <= 0)
				{
					continue;
				}
				float centreX = quadrants[j].Average((PointF x) => x.X);
				float centreY = quadrants[j].Average((PointF x) => x.Y);
				float distance = (origin.X - centreX) * (origin.X - centreX) + (origin.Y - centreY) * (origin.Y - centreY);
				if ((double)distance < (double)bestDistance)
				{
					bestDistance = distance;
					bestQuadrant = j;
				}
			}
			starts = quadrants[bestQuadrant].ToArray();
			startDistance = bestDistance;
		}
		while (starts.Length > 1);
		nearest.Top = starts[0];
		PointF[] ends = candidates.Select((Stroke x) => x.End).ToArray();
		float endDistance = float.MaxValue;
		do
		{
			float bestDistance = float.MaxValue;
			float midX = 0.5f * (ends.Min((PointF z) => z.X) + ends.Max((PointF z) => z.X));
			float midY = 0.5f * (ends.Min((PointF z) => z.Y) + ends.Max((PointF z) => z.Y));
			List<PointF>[] quadrants = new List<PointF>[4]
			{
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>(),
				new List<PointF>()
			};
			foreach (PointF point in ends)
			{
				if ((double)point.X >= (double)midX && (double)point.Y >= (double)midY)
				{
					quadrants[0].Add(point);
				}
				if ((double)point.X <= (double)midX && (double)point.Y >= (double)midY)
				{
					quadrants[1].Add(point);
				}
				if ((double)point.X <= (double)midX && (double)point.Y <= (double)midY)
				{
					quadrants[2].Add(point);
				}
				if ((double)point.X >= (double)midX && (double)point.Y <= (double)midY)
				{
					quadrants[3].Add(point);
				}
			}
			int bestQuadrant = 0;
			for (int j = 0; j < 4; j++)
			{
				if (quadrants[j].Count <= 0)
				{
					continue;
				}
				float centreX = quadrants[j].Average((PointF x) => x.X);
				float centreY = quadrants[j].Average((PointF x) => x.Y);
				float distance = (origin.X - centreX) * (origin.X - centreX) + (origin.Y - centreY) * (origin.Y - centreY);
				if ((double)distance < (double)bestDistance)
				{
					bestDistance = distance;
					bestQuadrant = j;
				}
			}
			ends = quadrants[bestQuadrant].ToArray();
			endDistance = bestDistance;
		}
		while (ends.Length > 1);
		nearest.Bottom = ends[0];
		// A tie chooses the end, so the stroke runs reversed.
		if (startDistance < endDistance)
		{
			startFirst = true;
			// Matches by exact coordinates; the first stroke sharing the point wins.
			return candidates.First(nearest.MatchesTop);
		}
		startFirst = false;
		return candidates.First(nearest.MatchesBottom);
	}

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
