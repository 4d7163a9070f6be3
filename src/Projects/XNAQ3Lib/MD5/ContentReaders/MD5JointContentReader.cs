/*
 * Fills an MD5Joint's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5JointContentReader : MD5ContentReader<MD5Joint>
    {
    }
}
