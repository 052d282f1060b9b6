using System.Collections.Generic;

namespace cncbox.PublicClass
{
	/// <summary>
	/// Each face is an int array: slots 0–2 are vertex ids, 3–6 are neighbour faces (-1 when
	/// empty), and 7 is an index value.
	/// </summary>
	public class _3DFace
	{
		private List<int[]> list_0;

		/// <summary>
		/// Returns 0 and links nothing if either index is negative. Once slots 3–5 are full, slot 6
		/// is overwritten.
		/// </summary>
		public int addConnectionFace(int face1, int face2)
		{
			if (face1 < 0 || face2 < 0)
			{
				return 0;
			}
			if (list_0[face1][3] == -1)
			{
				list_0[face1][3] = face2;
			}
			else if (list_0[face1][4] == -1)
			{
				list_0[face1][4] = face2;
			}
			else if (list_0[face1][5] == -1)
			{
				list_0[face1][5] = face2;
			}
			else
			{
				list_0[face1][6] = face2;
			}
			if (list_0[face2][3] == -1)
			{
				list_0[face2][3] = face1;
			}
			else if (list_0[face2][4] == -1)
			{
				list_0[face2][4] = face1;
			}
			else if (list_0[face2][5] == -1)
			{
				list_0[face2][5] = face1;
			}
			else
			{
				list_0[face2][6] = face1;
			}
			return 1;
		}

		internal List<int[]> GetFaces()
		{
			return list_0;
		}

		/// <summary>
		/// Returns the index of an existing face with the same three vertices in any order;
		/// otherwise it appends a new face. The search is linear over all faces.
		/// </summary>
		public int handleLine(int point1, int point2, int point3)
		{
			int[] array2 = new int[8] { point1, point2, point3, -1, -1, -1, -1, 0 };
			if (list_0.Count == 0)
			{
				list_0.Add(array2);
				return list_0.Count - 1;
			}
			for (int i = 0; i < list_0.Count; i++)
			{
				if (list_0[i][0] == array2[0] && list_0[i][1] == array2[1] && list_0[i][2] == array2[2])
				{
					return i;
				}
				if (list_0[i][0] == array2[0] && list_0[i][1] == array2[2] && list_0[i][2] == array2[1])
				{
					return i;
				}
				if (list_0[i][0] == array2[1] && list_0[i][1] == array2[0] && list_0[i][2] == array2[2])
				{
					return i;
				}
				if (list_0[i][0] == array2[1] && list_0[i][1] == array2[2] && list_0[i][2] == array2[0])
				{
					return i;
				}
				if (list_0[i][0] == array2[2] && list_0[i][1] == array2[0] && list_0[i][2] == array2[1])
				{
					return i;
				}
				if (list_0[i][0] == array2[2] && list_0[i][1] == array2[1] && list_0[i][2] == array2[0])
				{
					return i;
				}
				// On the last pass this sets slot 7 to the new face's own index.
				if (i == list_0.Count - 1)
				{
					array2[7] = i + 1;
				}
			}
			list_0.Add(array2);
			return list_0.Count - 1;
		}

		public _3DFace()
		{
			list_0 = new List<int[]>();
		}
	}
}
