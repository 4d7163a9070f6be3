namespace MD5ContentImporter
{
    using Microsoft.Xna.Framework.Content.Pipeline; 
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
    using XNAQ3Lib.MD5;
    using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;
    using Microsoft.Xna.Framework.Content.Pipeline.Processors;
    using Microsoft.Xna.Framework.Graphics; 

     [ContentImporter(".md5anim", DisplayName = "MD5Anim Importer")]
    public class MD5AnimContentImporter: ContentImporter<MD5Animation>
    {
        public override MD5Animation Import(string filename, ContentImporterContext context)
        {
            return new MD5Animation(filename); 
        }
    }
}
