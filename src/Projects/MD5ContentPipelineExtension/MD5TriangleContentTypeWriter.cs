/*
 * Serializes an MD5Triangle as nothing but its index array, for the triangle content reader to
 * rebuild.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5TriangleContentTypeWriter : ContentTypeWriter<MD5Triangle>
    {
        protected override void Write(ContentWriter output, MD5Triangle value)
        {
            // The indices go through WriteObject as an int array, so the stream holds a type
            // marker and a length rather than a fixed number of indices.
            output.WriteObject<int[]>(value.Indices);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5TriangleContentReader).AssemblyQualifiedName;
        }
    }
}
