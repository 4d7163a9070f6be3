/*
 * Fills an MD5Submesh's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5SubmeshContentReader : MD5ContentReader<MD5Submesh>
    {
    }
}
