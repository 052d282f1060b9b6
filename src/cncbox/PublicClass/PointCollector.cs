/*
 * Collects unique 3D points from split text lines and tracks their bounding box. Each handleLine
 * call parses one point, snaps near-zero coordinates to 0, widens the bounds and returns the
 * point's list index, reusing any identical stored point. GetBounds gives [minX, maxX, minY, maxY,
 * minZ, maxZ].
 */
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
			float[] point = new float[3]
			{
				Convert.ToSingle(lineArry[1], CultureInfo.InvariantCulture),
				Convert.ToSingle(lineArry[2], CultureInfo.InvariantCulture),
				Convert.ToSingle(lineArry[3], CultureInfo.InvariantCulture)
			};
			for (int j = 0; j < point.Length; j++)
			{
				// Values within 0.001 of zero become exactly 0, so -0.0004 turns into 0 and then
				// equals a stored 0 in the exact match below.
				if (Math.Abs(point[j] - 0f) < 0.001)
				{
					point[j] = 0f;
				}
			}
			// The first point sets the bounds, so they need not include the origin.
			if (list.Count == 0)
			{
				minAndMaxXYZ = new float[] { point[0], point[0], point[1], point[1], point[2], point[2] };
			}
			// Else-if is enough here because the bounds always start from a real point, so no
			// value can be both below the minimum and above the maximum.
			if (point[0] < minAndMaxXYZ[0])
			{
				minAndMaxXYZ[0] = point[0];
			}
			else if (point[0] > minAndMaxXYZ[1])
			{
				minAndMaxXYZ[1] = point[0];
			}
			if (point[1] < minAndMaxXYZ[2])
			{
				minAndMaxXYZ[2] = point[1];
			}
			else if (point[1] > minAndMaxXYZ[3])
			{
				minAndMaxXYZ[3] = point[1];
			}
			if (point[2] < minAndMaxXYZ[4])
			{
				minAndMaxXYZ[4] = point[2];
			}
			else if (point[2] > minAndMaxXYZ[5])
			{
				minAndMaxXYZ[5] = point[2];
			}
			if (list.Count == 0)
			{
				list.Add(point);
				return list.Count - 1;
			}
			int i;
			// The search compares exactly and stops at the first match, returning that index; if
			// the last entry does not match, the point is appended, so three stored points plus a
			// new one give index 3.
			for (i = 0; i < list.Count && (list[i][0] != point[0] || list[i][1] != point[1] || list[i][2] != point[2]); i++)
			{
				if (i == list.Count - 1)
				{
					list.Add(point);
					return list.Count - 1;
				}
			}
			return i;
		}
	}
}
