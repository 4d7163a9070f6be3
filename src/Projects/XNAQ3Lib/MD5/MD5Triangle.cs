/*
 * Holds three integer indices read in file order from one tri entry.
 */
namespace XNAQ3Lib.MD5
{
    public class MD5Triangle
    {
        public int[] Indices;
    }
}
