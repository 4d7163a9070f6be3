/*
 * Loads a mesh and an animation from a folder of built content and prints their joints, submeshes
 * and frames. The arguments are, in order, the content root, the mesh asset name and the animation
 * asset name.
 */
namespace MD5Example
{
    using System;
    using System.IO;
    using System.Linq;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using XNAQ3Lib.MD5;

    public class Program
    {
        public static void Main(string[] args)
        {
            // GetFullPath resolves a relative content root against the current working directory.
            var content = new ContentManager(new GameServiceContainer(), Path.GetFullPath(args[0]));
            var mesh = content.Load<MD5Mesh>(args[1]);
            var animation = content.Load<MD5Animation>(args[2]);
            Console.WriteLine(mesh.Filename);
            foreach (MD5Joint joint in mesh.Joints) Console.WriteLine("{0} {1} {2} {3}", joint.Name, joint.Parent, joint.Position, joint.Rotation);
            foreach (MD5Submesh submesh in mesh.Submeshes) Console.WriteLine("{0}: {1} vertices, {2} triangles, {3} weights", submesh.Shader, submesh.NumberOfVertices, submesh.NumberOfTriangles, submesh.NumberOfWeights);
            Console.WriteLine("{0} frames, {1} s each, flags {2}", animation.Bounds.Length, animation.SecondsPerFrame, string.Join(" ", animation.Flags));
            // Frames are counted by Bounds, and FrameSkeletons is indexed with the same i, so both
            // arrays must be the same length; the animation parser builds both from numFrames.
            for (int i = 0; i < animation.Bounds.Length; i++)
            {
                MD5FrameSkeleton frame = animation.FrameSkeletons[i];
                Console.WriteLine("{0}: root {1} bounds {2} {3} joints {4}", i, frame.RootPosition, animation.Bounds[i].Minimum, animation.Bounds[i].Maximum, string.Join(" ", frame.Joints.Select(joint => joint.Position)));
            }
        }
    }
}
