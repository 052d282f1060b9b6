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
        public float[] Bounds;

        // The fill is grey unless Coloured is set; then red where Red is set, else orange.
        public bool Coloured;

        public bool Red;

        // One row of vertex ids per triangle (_3DTriangle.GetPointIndices).
        public List<int[]> Triangles;

        // Vertices as x, y, z (PointCollector.getPointList).
        public List<float[]> Vertices;

        // One normal per triangle (_3DTriangle.GetNormals).
        public List<float[]> Normals;
    }
}
