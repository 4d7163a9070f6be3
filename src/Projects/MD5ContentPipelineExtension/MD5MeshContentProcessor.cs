/*
 * Registers the mesh processor named as the importer's default, which returns the imported MD5Mesh
 * unchanged, so the mesh writer receives exactly what the importer built.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline; 
    using XNAQ3Lib.MD5;
    
    [ContentProcessor(DisplayName = "MD5Mesh Processor - XNA Q3 Library")]
    public class MD5MeshContentProcessor : ContentProcessor<MD5Mesh,MD5Mesh>
    {
        public override MD5Mesh Process(MD5Mesh input, ContentProcessorContext context)
        {
            return input; 
        }
    }
}
