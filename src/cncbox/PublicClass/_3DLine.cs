using System.Collections.Generic;

namespace cncbox.PublicClass
{
	/// <summary>
	/// Each edge is an int array: slots 0–1 are endpoints, 2–4 are adjacent faces (-1 when empty),
	/// and 5 is an index value.
	/// </summary>
	public class _3DLine
	{
		private List<int[]> list_0;

		/// <summary>
		/// Fills the first free face slot. Once slots 2 and 3 are full, slot 4 is overwritten.
		/// </summary>
		public void addConnectionFace(int p, int face)
		{
			if (list_0[p][2] == -1)
			{
				list_0[p][2] = face;
			}
			else if (list_0[p][3] == -1)
			{
				list_0[p][3] = face;
			}
			else
			{
				list_0[p][4] = face;
			}
		}

		internal List<int[]> GetLines()
		{
			return list_0;
		}

		/// <summary>
		/// Treats edges as undirected: (a,b) matches (b,a) and returns the existing index instead
		/// of adding a duplicate.
		/// </summary>
		public int handleLine(int p1, int p2)
		{
			int[] array2 = new int[6] { p1, p2, -1, -1, -1, 0 };
			if (list_0.Count == 0)
			{
				list_0.Add(array2);
				return list_0.Count - 1;
			}
			for (int i = 0; i < list_0.Count; i++)
			{
				if (list_0[i][0] == array2[0] && list_0[i][1] == array2[1])
				{
					return i;
				}
				if (list_0[i][0] == array2[1] && list_0[i][1] == array2[0])
				{
					return i;
				}
				if (i == list_0.Count - 1)
				{
					array2[5] = i + 1;
				}
			}
			list_0.Add(array2);
			return list_0.Count - 1;
		}

		public _3DLine()
		{
			list_0 = new List<int[]>();
		}
	}
}
