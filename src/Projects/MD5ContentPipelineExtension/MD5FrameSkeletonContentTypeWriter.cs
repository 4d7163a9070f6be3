/*
 * Serializes one animation frame's skeleton as a root position followed by the frame's joints, and
 * the joints are handled by the joint writer through WriteObject.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5FrameSkeletonContentTypeWriter : ContentTypeWriter<MD5FrameSkeleton>
    {
        protected override void Write(ContentWriter output, MD5FrameSkeleton value)
        {
            // Root position comes first as a raw value. WriteObject on the joint array adds a type
            // marker and length, which the frame skeleton reader must expect in this order.
            output.Write(value.RootPosition);
            output.WriteObject<MD5Joint[]>(value.Joints); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5FrameSkeletonContentReader).AssemblyQualifiedName; 
        }
    }
}
