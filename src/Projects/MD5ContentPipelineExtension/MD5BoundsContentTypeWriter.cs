/*
 * Writes one MD5Bounds value as a fixed string followed by its maximum and minimum, for the bounds
 * content reader to load back.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5BoundsContentTypeWriter : ContentTypeWriter<MD5Bounds>
    {
        protected override void Write(ContentWriter output, MD5Bounds value)
        {
            // The leading string is part of the stream layout, so the reader has to consume it
            // before the two bounds values, or every later field shifts.
            output.Write("im gay");
            output.Write(value.Maximum);
            output.Write(value.Minimum); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5BoundsContentReader).AssemblyQualifiedName; 
        }
    }
}
