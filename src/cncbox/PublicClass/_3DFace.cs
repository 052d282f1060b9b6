/*
 * Keeps a list of triangles, each an int[8] holding three vertex indices, four neighbour-face
 * slots at 3 to 6 that start at -1, and its own list position at 7. handleLine adds a triangle
 * only if no stored triangle has the same vertices in any order, and addConnectionFace links two
 * stored triangles both ways.
 */
using System.Collections.Generic;

namespace cncbox.PublicClass
{
	public class _3DFace
	{
		private List<int[]> faces;

		public int addConnectionFace(int face1, int face2)
		{
			if (face1 < 0 || face2 < 0)
			{
				return 0;
			}
			// Takes the first free slot of 3 to 5, otherwise overwrites slot 6; repeating a pair
			// stores the link twice.
			if (faces[face1][3] == -1)
			{
				faces[face1][3] = face2;
			}
			else if (faces[face1][4] == -1)
			{
				faces[face1][4] = face2;
			}
			else if (faces[face1][5] == -1)
			{
				faces[face1][5] = face2;
			}
			else
			{
				faces[face1][6] = face2;
			}
			if (faces[face2][3] == -1)
			{
				faces[face2][3] = face1;
			}
			else if (faces[face2][4] == -1)
			{
				faces[face2][4] = face1;
			}
			else if (faces[face2][5] == -1)
			{
				faces[face2][5] = face1;
			}
			else
			{
				faces[face2][6] = face1;
			}
			return 1;
		}

		internal List<int[]> GetFaces()
		{
			return faces;
		}

		public int handleLine(int point1, int point2, int point3)
		{
			int[] face = new int[8] { point1, point2, point3, -1, -1, -1, -1, 0 };
			if (faces.Count == 0)
			{
				faces.Add(face);
				return faces.Count - 1;
			}
			for (int i = 0; i < faces.Count; i++)
			{
				if (faces[i][0] == face[0] && faces[i][1] == face[1] && faces[i][2] == face[2])
				{
					return i;
				}
				if (faces[i][0] == face[0] && faces[i][1] == face[2] && faces[i][2] == face[1])
				{
					return i;
				}
				if (faces[i][0] == face[1] && faces[i][1] == face[0] && faces[i][2] == face[2])
				{
					return i;
				}
				if (faces[i][0] == face[1] && faces[i][1] == face[2] && faces[i][2] == face[0])
				{
					return i;
				}
				if (faces[i][0] == face[2] && faces[i][1] == face[0] && faces[i][2] == face[1])
				{
					return i;
				}
				if (faces[i][0] == face[2] && faces[i][1] == face[1] && faces[i][2] == face[0])
				{
					return i;
				}
				// Reached only when no match was found: slot 7 becomes faces.Count, the index the
				// new face gets.
				if (i == faces.Count - 1)
				{
					face[7] = i + 1;
				}
			}
			faces.Add(face);
			return faces.Count - 1;
		}

		public _3DFace()
		{
			faces = new List<int[]>();
		}
	}
}
