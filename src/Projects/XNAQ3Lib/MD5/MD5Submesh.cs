/*
 * The three counts duplicate the lengths of Vertices, Triangles and Weights; the mesh parser sets
 * them.
 */
namespace XNAQ3Lib.MD5
{
    public class MD5Submesh
    {
        public string Shader;
        public int NumberOfVertices, NumberOfTriangles, NumberOfWeights;
        public MD5Vertex[] Vertices;
        public MD5Triangle[] Triangles;
        public MD5Weight[] Weights;
    }
}
