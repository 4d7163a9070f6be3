/*
 * Holds one frame's box; the generic reader fills Maximum before Minimum.
 */
namespace XNAQ3Lib.MD5
{
    using Microsoft.Xna.Framework;

    public class MD5Bounds
    {
        public Vector3 Maximum, Minimum;
    }
}
