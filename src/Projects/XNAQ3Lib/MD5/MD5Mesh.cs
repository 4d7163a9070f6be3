/*
 * Parses a text mesh file into joints and submeshes with MD5Tokenizer. Joints come first, each as
 * a name, a parent, a position and the xyz part of a rotation. Each submesh then reads its shader
 * and its numbered vert, tri and weight lists.
 */
namespace XNAQ3Lib.MD5
{
    public class MD5Mesh
    {
        public string Filename;
        public MD5Joint[] Joints;
        public MD5Submesh[] Submeshes;

        public static MD5Mesh LoadMD5MeshFromFile(string filename)
        {
            var file = new MD5Tokenizer(filename);
            int joints = file.Int("numJoints"), meshes = file.Int("numMeshes");
            file.Expect("joints");
            // Only the rotation's x, y and z are stored in the file; MD5Tokenizer.Rotation
            // rebuilds w.
            var mesh = new MD5Mesh { Filename = filename, Joints = file.Items(joints, null, () => new MD5Joint { Name = file.Read(), Parent = file.Int(), Position = file.Vector(), Rotation = MD5Tokenizer.Rotation(file.Vector()) }) };
            mesh.Submeshes = file.Items(meshes, null, () =>
            {
                file.Expect("mesh");
                // Initializer members are evaluated top to bottom, which matches the token order
                // in the file, so reordering them breaks parsing.
                var submesh = new MD5Submesh
                {
                    Shader = file.Read("shader"),
                    Vertices = file.Items(file.Int("numverts"), "vert", () => new MD5Vertex { S = file.Float(), T = file.Float(), FirstWeight = file.Int(), NumberOfWeights = file.Int() }),
                    Triangles = file.Items(file.Int("numtris"), "tri", () => new MD5Triangle { Indices = new[] { file.Int(), file.Int(), file.Int() } }),
                    Weights = file.Items(file.Int("numweights"), "weight", () => new MD5Weight { Joint = file.Int(), Weight = file.Float(), Position = file.Vector() })
                };
                // The counts are copied from the parsed array lengths, so they always agree with
                // the arrays.
                submesh.NumberOfVertices = submesh.Vertices.Length;
                submesh.NumberOfTriangles = submesh.Triangles.Length;
                submesh.NumberOfWeights = submesh.Weights.Length;
                return submesh;
            });
            return mesh;
        }
    }
}
