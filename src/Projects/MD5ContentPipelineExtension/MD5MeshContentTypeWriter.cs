/*
 * Serializes an MD5Mesh as its source filename, its joint array and its submesh array, and the
 * elements of both arrays are written by the joint and submesh writers.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5MeshContentTypeWriter : ContentTypeWriter<MD5Mesh>
    {
        protected override void Write(ContentWriter output, MD5Mesh value)
        {
            // The filename is written as a plain string. The joint and submesh arrays follow
            // through WriteObject, each with a type marker, and the mesh reader must consume them
            // in this same order.
            output.Write(value.Filename); 
            output.WriteObject<MD5Joint[]>(value.Joints);
            output.WriteObject<MD5Submesh[]>(value.Submeshes); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            // Get the assembly qualified name
            return typeof(MD5MeshContentReader).AssemblyQualifiedName; 
        }
    }
}
