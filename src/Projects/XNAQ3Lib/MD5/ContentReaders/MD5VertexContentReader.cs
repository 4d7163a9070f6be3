/*
 * Fills an MD5Vertex's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5VertexContentReader : MD5ContentReader<MD5Vertex>
    {
    }
}
