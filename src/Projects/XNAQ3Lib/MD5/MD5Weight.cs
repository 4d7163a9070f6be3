/*
 * Holds one weight entry: a joint index, a float weight, then a position vector.
 */
namespace XNAQ3Lib.MD5
{
    using Microsoft.Xna.Framework;

    public class MD5Weight
    {
        public int Joint;
        public float Weight;
        public Vector3 Position;
    }
}
