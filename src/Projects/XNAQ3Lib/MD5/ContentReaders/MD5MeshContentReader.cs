/*
 * Fills an MD5Mesh's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5MeshContentReader : MD5ContentReader<MD5Mesh>
    {
    }
}
