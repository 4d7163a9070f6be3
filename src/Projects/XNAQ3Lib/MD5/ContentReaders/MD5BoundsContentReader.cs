/*
 * Skips one leading string in the stream, then fills the bounds fields the same way the generic
 * reader does.
 */
namespace XNAQ3Lib.MD5.ContentReaders
{
    using Microsoft.Xna.Framework.Content;

    public class MD5BoundsContentReader : MD5ContentReader<MD5Bounds>
    {
        protected override MD5Bounds Read(ContentReader input, MD5Bounds existingInstance)
        {
            input.ReadString();
            return base.Read(input, existingInstance);
        }
    }
}
