/*
 * Holds one traced path: a Start point, the intermediate Easycode line points and an End point. It
 * emits them as a move to one endpoint followed by lines to the other, in either direction.
 */
using System.Collections.Generic;
using System.Drawing;
using cncbox.PublicClass;

internal class Stroke
{
	public PointF Start;

	public PointF End;

	private List<Easycode> points;

	public Stroke(double x, double y)
	{
		Start = new PointF((float)x, (float)y);
		points = new List<Easycode>();
	}

	public void SetEnd(double x, double y)
	{
		End = new PointF((float)x, (float)y);
	}

	public void AddPoint(Easycode point)
	{
		points.Add(point);
	}

	public List<Easycode> ToCommands()
	{
		List<Easycode> list = new List<Easycode>();
		list.Add(new Easycode("M", (double)Start.X, (double)Start.Y));
		list.AddRange(points);
		list.Add(new Easycode("L", (double)End.X, (double)End.Y));
		return list;
	}

	public List<Easycode> ToReversedCommands()
	{
		List<Easycode> list = new List<Easycode>();
		list.Add(new Easycode("M", (double)End.X, (double)End.Y));
		// Reverses the stored list in place, so each call flips the order that later calls see.
		points.Reverse();
		list.AddRange(points);
		list.Add(new Easycode("L", (double)Start.X, (double)Start.Y));
		return list;
	}
}
