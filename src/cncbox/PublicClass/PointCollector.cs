using System;
using System.Collections.Generic;
using System.Globalization;

namespace cncbox.PublicClass
{
	public class PointCollector
	{
		private float[] minAndMaxXYZ = new float[6];

		private List<float[]> list = new List<float[]>();

		public float[] GetBounds()
		{
			return minAndMaxXYZ;
		}

		public List<float[]> getPointList()
		{
			return list;
		}

		/// <summary>
		/// Expects lineArry[1..3] to hold x, y and z text with a dot decimal separator, whatever the
		/// current culture.
		/// </summary>
		public int handleLine(string[] lineArry)
		{
			float[] array = new float[3]
			{
				Convert.ToSingle(lineArry[1], CultureInfo.InvariantCulture),
				Convert.ToSingle(lineArry[2], CultureInfo.InvariantCulture),
				Convert.ToSingle(lineArry[3], CultureInfo.InvariantCulture)
			};
			for (int j = 0; j < array.Length; j++)
			{
				// Values within 0.001 of zero become exactly 0, so 0.0004 and -0.0007 both match a
				// stored 0 below.
				if (Math.Abs(array[j] - 0f) < 0.001)
				{
					array[j] = 0f;
				}
			}
			// The first point sets the bounds, so they need not include the origin.
			if (list.Count == 0)
			{
				minAndMaxXYZ = new float[] { array[0], array[0], array[1], array[1], array[2], array[2] };
			}
			if (array[0] < minAndMaxXYZ[0])
			{
				minAndMaxXYZ[0] = array[0];
			}
			else if (array[0] > minAndMaxXYZ[1])
			{
				minAndMaxXYZ[1] = array[0];
			}
			if (array[1] < minAndMaxXYZ[2])
			{
				minAndMaxXYZ[2] = array[1];
			}
			else if (array[1] > minAndMaxXYZ[3])
			{
				minAndMaxXYZ[3] = array[1];
			}
			if (array[2] < minAndMaxXYZ[4])
			{
				minAndMaxXYZ[4] = array[2];
			}
			else if (array[2] > minAndMaxXYZ[5])
			{
				minAndMaxXYZ[5] = array[2];
			}
			if (list.Count == 0)
			{
				list.Add(array);
				return list.Count - 1;
			}
			int i;
			// Exact-match linear search: returns the first equal vertex's index, or appends on the
			// last pass.
			for (i = 0; i < list.Count && (list[i][0] != array[0] || list[i][1] != array[1] || list[i][2] != array[2]); i++)
			{
				if (i == list.Count - 1)
				{
					list.Add(array);
					return list.Count - 1;
				}
			}
			return i;
		}
	}
}
