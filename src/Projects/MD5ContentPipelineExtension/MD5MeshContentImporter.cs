/*
 * Registers the .md5mesh importer, which loads an MD5Mesh from the source path and by default
 * hands it to the processor registered under the matching display name.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using XNAQ3Lib.MD5;

    [ContentImporter(".md5mesh", DisplayName = "MD5Mesh Importer - XNA Q3 Library", DefaultProcessor = "MD5Mesh Processor - XNA Q3 Library")]
    public class MD5MeshContentImporter : ContentImporter<MD5Mesh>
    {
        public override MD5Mesh Import(string filename, ContentImporterContext context)
        {
            return MD5Mesh.LoadMD5MeshFromFile(filename);
        }
    }
}
