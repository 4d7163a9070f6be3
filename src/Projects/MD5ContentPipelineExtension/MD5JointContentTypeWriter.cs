/*
 * Writes a single MD5Joint as four plain fields; the mesh writer and the frame skeleton writer
 * both reach it through their joint arrays.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using XNAQ3Lib.MD5;
    using XNAQ3Lib.MD5.ContentReaders;

    [ContentTypeWriter]
    public class MD5JointContentTypeWriter : ContentTypeWriter<MD5Joint>
    {
        protected override void Write(ContentWriter output, MD5Joint value)
        {
            // Fields go out as raw values with no type markers, so the joint reader must read
            // name, parent, position and rotation in exactly this order.
            output.Write(value.Name);
            output.Write(value.Parent);
            output.Write(value.Position);
            output.Write(value.Rotation); 
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(MD5JointContentReader).AssemblyQualifiedName; 
        }
    }
}
