/*
 * Stores triangles in two parallel lists that are always appended together, so entry i of each
 * list describes the same triangle.
 */
using System.Collections.Generic;

namespace cncbox.PublicClass
{
	public class _3DTriangle
	{
		private List<int[]> pointIndices = new List<int[]>();

		private List<float[]> normals = new List<float[]>();

		internal List<int[]> GetPointIndices()
		{
			return pointIndices;
		}

		internal List<float[]> GetNormals()
		{
			return normals;
		}

		public void makeFinalyList(int point1, int point2, int point3, int line1, int line2, int line3, int face, float normalx, float normaly, float normalz)
		{
			// The order is three point indices, then three line indices, then the face value;
			// readers pick each one by its position.
			int[] indices = new int[7]
			{
				point1,
				point2,
				point3,
				line1,
				line2,
				line3,
				face
			};
			float[] normal = new float[3]
			{
				normalx,
				normaly,
				normalz
			};
			pointIndices.Add(indices);
			normals.Add(normal);
		}
	}
}
