/*
 * Fills an MD5Animation's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5AnimationContentReader : MD5ContentReader<MD5Animation>
    {
    }
}
