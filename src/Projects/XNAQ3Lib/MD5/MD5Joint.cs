/*
 * Holds a joint's name, its parent index (-1 marks a root) and its position and rotation.
 */
namespace XNAQ3Lib.MD5
{
    using Microsoft.Xna.Framework;

    public class MD5Joint
    {
        public string Name;
        public int Parent;
        public Vector3 Position;
        public Quaternion Rotation;
    }
}
