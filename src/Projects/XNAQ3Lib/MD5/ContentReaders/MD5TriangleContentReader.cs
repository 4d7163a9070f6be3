/*
 * Fills an MD5Triangle's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5TriangleContentReader : MD5ContentReader<MD5Triangle>
    {
    }
}
