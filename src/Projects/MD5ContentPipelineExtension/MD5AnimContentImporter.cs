/*
 * Registers an importer for .md5anim files that builds an MD5Animation directly from the source
 * file path, leaving the importer context unused.
 */
namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline; 
    using XNAQ3Lib.MD5;

     [ContentImporter(".md5anim", DisplayName = "MD5Anim Importer")]
    public class MD5AnimContentImporter: ContentImporter<MD5Animation>
    {
        public override MD5Animation Import(string filename, ContentImporterContext context)
        {
            return new MD5Animation(filename); 
        }
    }
}
