/*
 * Fills an MD5FrameSkeleton's public fields through the reflection-based generic reader.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    public class MD5FrameSkeletonContentReader : MD5ContentReader<MD5FrameSkeleton>
    {
    }
}
