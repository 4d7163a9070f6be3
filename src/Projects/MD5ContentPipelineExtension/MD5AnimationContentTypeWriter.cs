/*
 * Serializes an MD5Animation into compiled content and names the runtime reader that loads it
 * back. The frame duration is written raw, then three arrays follow whose elements go through the
 * frame skeleton, bounds and int writers.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5AnimationContentTypeWriter : ContentTypeWriter<MD5Animation>
    {
        protected override void Write(ContentWriter output, MD5Animation value)
        {
            output.Write(value.SecondsPerFrame);
            // WriteObject writes a type marker and the array length, then runs the matching
            // element writer on each element. The reader must consume the duration, skeletons,
            // bounds and flags in exactly this order.
            output.WriteObject<MD5FrameSkeleton[]>(value.FrameSkeletons);
            output.WriteObject<MD5Bounds[]>(value.Bounds);
            output.WriteObject<int[]>(value.Flags);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5AnimationContentReader).AssemblyQualifiedName; 
        }
    }
}
