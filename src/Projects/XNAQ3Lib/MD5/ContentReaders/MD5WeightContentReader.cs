/*
 * Fills an MD5Weight's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5WeightContentReader : MD5ContentReader<MD5Weight>
    {
    }
}
