/*
 * Writes one MD5Vertex as four raw values, first S and T, then FirstWeight and NumberOfWeights.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5VertexContentTypeWriter : ContentTypeWriter<MD5Vertex>
    {
        protected override void Write(ContentWriter output, MD5Vertex value)
        {
            // No type markers are written, so the vertex reader must read these four fields back
            // in this exact order and with the same types.
            output.Write(value.S);
            output.Write(value.T);
            output.Write(value.FirstWeight);
            output.Write(value.NumberOfWeights); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5VertexContentReader).AssemblyQualifiedName; 
        }
    }
}
