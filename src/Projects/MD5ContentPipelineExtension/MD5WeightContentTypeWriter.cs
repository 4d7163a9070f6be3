/*
 * Serializes one MD5Weight as its joint, weight and position, in the order the weight content
 * reader expects.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5WeightContentTypeWriter : ContentTypeWriter<MD5Weight>
    {
        protected override void Write(ContentWriter output, MD5Weight value)
        {
            // Each write picks the overload for its property's type, so changing a property's type
            // changes the bytes and needs a matching reader change.
            output.Write(value.Joint); 
            output.Write(value.Weight);
            output.Write(value.Position); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5WeightContentReader).AssemblyQualifiedName; 
        }
    }
}
