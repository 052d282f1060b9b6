using System.Collections.Generic;

namespace cncbox
{
    /// <summary>
    /// A triangle mesh as previewControl_OpenGLDraw draws it, in the shapes PointCollector and _3DTriangle
    /// produce.
    /// </summary>
    public class MeshData
    {
        // Bounds as minX, maxX, minY, maxY, minZ, maxZ (PointCollector.GetBounds).
        public float[] float_0;

        public bool bool_0;

        public bool bool_1;

        // One row of vertex ids per triangle (_3DTriangle.GetPointIndices).
        public List<int[]> list_0;

        // Vertices as x, y, z (PointCollector.getPointList).
        public List<float[]> list_1;

        // One normal per triangle (_3DTriangle.GetNormals).
        public List<float[]> list_2;
    }
}
