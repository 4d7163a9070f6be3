/*
 * Splits a text file into tokens and reads them through a cursor, checking expected keywords
 * before each value. A quoted string stays one token, // comments are dropped, and parentheses,
 * braces and whitespace only separate tokens.
 */
namespace XNAQ3Lib.MD5
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.Xna.Framework;

    class MD5Tokenizer
    {
        string[] tokens;
        int next;

        public MD5Tokenizer(string filename)
        {
            tokens = Regex.Matches(File.ReadAllText(filename), "\"[^\"]*\"|//.*|[^\\s(){}]+").Select(m => m.Value).Where(t => !t.StartsWith("//")).ToArray();
            // Consumes the version header and the commandline value; a version other than 10
            // throws.
            Read("MD5Version", "10", "commandline");
        }

        public void Expect(params string[] expected)
        {
            foreach (string token in expected)
                if (Read() != token) throw new InvalidDataException("Expected " + token);
        }

        public string Read(params string[] keys)
        {
            Expect(keys);
            // Reading past the last token throws IndexOutOfRangeException.
            return tokens[next++].Trim('"');
        }

        public int Int(params string[] keys) => int.Parse(Read(keys), CultureInfo.InvariantCulture);

        public float Float(params string[] keys) => float.Parse(Read(keys), CultureInfo.InvariantCulture);

        public Vector3 Vector() => new Vector3(Float(), Float(), Float());

        public T[] Items<T>(int count, string key, Func<T> read)
        {
            var items = new T[count];
            for (int i = 0; i < count; i++)
            {
                // Each item must be labeled with its own index, for example vert 0 and then vert
                // 1.
                if (key != null) Expect(key, i.ToString());
                items[i] = read();
            }
            return items;
        }

        /// <summary>
        /// w is the negative root of 1 minus the squared length of xyz, clamped at 0; for example,
        /// (0.5, -0.5, 0.5) gives w = -0.5.
        /// </summary>
        public static Quaternion Rotation(Vector3 xyz) => new Quaternion(xyz, -MathF.Sqrt(Math.Max(0, 1 - xyz.LengthSquared())));
    }
}
