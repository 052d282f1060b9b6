/*
 * Keeps a list of edges, each an int[6] holding two vertex indices, three face slots at 2 to 4
 * that start at -1, and its own list index at 5. handleLine adds an edge only if no stored edge
 * joins the same two vertices in either order.
 */
using System.Collections.Generic;

namespace cncbox.PublicClass
{
	public class _3DLine
	{
		private List<int[]> lines;

		public void addConnectionFace(int p, int face)
		{
			// Slots 2 and 3 fill first; any later call overwrites slot 4.
			if (lines[p][2] == -1)
			{
				lines[p][2] = face;
			}
			else if (lines[p][3] == -1)
			{
				lines[p][3] = face;
			}
			else
			{
				lines[p][4] = face;
			}
		}

		internal List<int[]> GetLines()
		{
			return lines;
		}

		public int handleLine(int p1, int p2)
		{
			int[] line = new int[6] { p1, p2, -1, -1, -1, 0 };
			if (lines.Count == 0)
			{
				lines.Add(line);
				return lines.Count - 1;
			}
			for (int i = 0; i < lines.Count; i++)
			{
				if (lines[i][0] == line[0] && lines[i][1] == line[1])
				{
					return i;
				}
				if (lines[i][0] == line[1] && lines[i][1] == line[0])
				{
					return i;
				}
				if (i == lines.Count - 1)
				{
					line[5] = i + 1;
				}
			}
			lines.Add(line);
			return lines.Count - 1;
		}

		public _3DLine()
		{
			lines = new List<int[]>();
		}
	}
}
