/*
 * Holds one parsed vert entry: two floats followed by two ints, in file order.
 */
namespace XNAQ3Lib.MD5
{
    public class MD5Vertex
    {
        public float S, T;
        public int FirstWeight, NumberOfWeights;
    }
}
