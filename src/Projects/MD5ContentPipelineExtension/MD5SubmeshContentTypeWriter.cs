/*
 * Writes one MD5Submesh as its shader and three counts written raw, then its vertex, triangle and
 * weight arrays through their element writers.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5SubmeshContentTypeWriter : ContentTypeWriter<MD5Submesh>
    {
        protected override void Write(ContentWriter output, MD5Submesh value)
        {
            output.Write(value.Shader);
            // The counts are written as stored on the submesh, separate from the array lengths
            // that WriteObject records for the arrays that follow.
            output.Write(value.NumberOfVertices);
            output.Write(value.NumberOfTriangles);
            output.Write(value.NumberOfWeights);
            // Each array goes through WriteObject, so the reader sees a type marker and length
            // before it and decodes the elements with the vertex, triangle and weight readers.
            output.WriteObject<MD5Vertex[]>(value.Vertices);
            output.WriteObject<MD5Triangle[]>(value.Triangles);
            output.WriteObject<MD5Weight[]>(value.Weights); 

        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5SubmeshContentReader).AssemblyQualifiedName;
        }
    }
}
