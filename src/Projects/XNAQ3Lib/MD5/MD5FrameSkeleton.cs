/*
 * Holds one frame's parent-composed joints plus the position of the first root joint.
 */
namespace XNAQ3Lib.MD5
{
    using Microsoft.Xna.Framework;

    public class MD5FrameSkeleton
    {
        public Vector3 RootPosition;
        public MD5Joint[] Joints;
    }
}
