/*
 * Builds sample MD5 files through the MonoGame content pipeline, then reloads the resulting .xnb
 * to check that parsed values survive the round trip. Build compiles one source file into a.xnb
 * inside a fresh temporary folder and loads it back by the asset name "a". Each test then compares
 * a handful of fields against known values from the sample files.
 */
namespace MD5ContentImporter.Tests
{
    using System;
    using System.IO;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using MonoGame.Framework.Content.Pipeline.Builder;
    using Xunit;
    using XNAQ3Lib.MD5;

    public class MD5ContentTests
    {
        static T Build<T>(string file, string importer = "MD5MeshContentImporter", string processor = "MD5MeshContentProcessor")
        {
            var directory = Directory.CreateTempSubdirectory().FullName;
            var manager = new PipelineManager(AppContext.BaseDirectory, directory, directory);
            // The importer and processor names passed to BuildContent are looked up in the
            // assembly that contains MD5MeshContentImporter.
            manager.AddAssembly(typeof(MD5MeshContentImporter).Assembly.Location);
            manager.BuildContent(AppContext.BaseDirectory + file, directory + "/a.xnb", importer, processor);
            return new ContentManager(new GameServiceContainer(), directory).Load<T>("a");
        }

        [Fact]
        public void MeshIsBuiltAndLoadedWhole()
        {
            var mesh = Build<MD5Mesh>("arm.md5mesh");
            var arm = mesh.Joints[1];
            var submesh = mesh.Submeshes[0];
            Assert.Equal(
                new object[] { "arm", 0, new Vector3(0, 0.5f, -2), new Quaternion(0.5f, -0.5f, 0.5f, -0.5f), "models/sample/arm", 0.5f, 2, 1, 0.75f, new Vector3(0.25f, 0, 0) },
                new object[] { arm.Name, arm.Parent, arm.Position, arm.Rotation, submesh.Shader, submesh.Vertices[2].S, submesh.Vertices[2].FirstWeight, submesh.Triangles[0].Indices[2], submesh.Weights[2].Weight, submesh.Weights[2].Position });
        }

        [Fact]
        public void FileThatIsNotAnMD5MeshFailsTheBuild()
        {
            // The mesh parser requires numJoints right after the header, so its "Expected
            // numJoints" message must appear somewhere in the exception text, inner exceptions
            // included.
            Assert.Contains("Expected numJoints", Assert.ThrowsAny<Exception>(() => Build<MD5Mesh>("arm_wave.md5anim")).ToString());
        }

        [Fact]
        public void AnimationIsBuiltAndLoadedWhole()
        {
            // PassThroughProcessor hands the imported MD5Animation to the writer unchanged.
            var animation = Build<MD5Animation>("arm_wave.md5anim", "MD5AnimContentImporter", "PassThroughProcessor");
            var frame = animation.FrameSkeletons[1];
            Assert.Equal(
                new object[] { 1 / 24f, 32, new Vector3(3, 2, 6), new Vector3(1, 0.5f, 3), new Vector3(1, 0.5f, 2), new Vector3(0, -0.5f, -2) },
                new object[] { animation.SecondsPerFrame, animation.Flags[1], animation.Bounds[1].Maximum, frame.RootPosition, frame.Joints[2].Position, animation.FrameSkeletons[0].Joints[2].Position });
        }
    }
}
