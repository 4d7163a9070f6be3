/*
 * Parses a text animation into per-frame bounds and fully composed joint poses. The constructor
 * first reads the header counts. It then reads the hierarchy, giving each joint a name, parent,
 * flags and start index, followed by one bounds box per frame and a six-float base frame per
 * joint. Each numbered frame starts from the base frame, overwrites only the components its flags
 * select, and then composes every joint with its already built parent.
 */
namespace XNAQ3Lib.MD5
{
    using System;
    using Microsoft.Xna.Framework;

    public class MD5Animation
    {
        public float SecondsPerFrame;
        public MD5FrameSkeleton[] FrameSkeletons;
        public MD5Bounds[] Bounds;
        public int[] Flags;

        /// <summary>
        /// Parameterless constructor needed by the generic content reader's new() constraint.
        /// </summary>
        public MD5Animation()
        {
        }

        public MD5Animation(string filename)
        {
            var file = new MD5Tokenizer(filename);
            int frames = file.Int("numFrames"), joints = file.Int("numJoints");
            // A frameRate of 24 gives 1/24 s per frame; a rate of 0 yields infinity.
            SecondsPerFrame = 1 / file.Float("frameRate");
            int components = file.Int("numAnimatedComponents");
            file.Expect("hierarchy");
            var hierarchy = new MD5Joint[joints];
            var startIndex = new int[joints];
            Flags = new int[joints];
            for (int i = 0; i < joints; i++)
            {
                hierarchy[i] = new MD5Joint { Name = file.Read(), Parent = file.Int() };
                Flags[i] = file.Int();
                startIndex[i] = file.Int();
            }
            file.Expect("bounds");
            Bounds = file.Items(frames, null, () => new MD5Bounds { Minimum = file.Vector(), Maximum = file.Vector() });
            file.Expect("baseframe");
            float[][] baseframe = file.Items(joints, null, () => file.Items(6, null, () => file.Float()));
            FrameSkeletons = file.Items(frames, "frame", () =>
            {
                float[] values = file.Items(components, null, () => file.Float());
                var pose = new MD5Joint[joints];
                for (int i = 0; i < joints; i++)
                {
                    float[] c = (float[])baseframe[i].Clone();
                    // Bits 0 to 5 select position x, y, z, then rotation x, y, z, and each set bit
                    // takes the next value from startIndex onward; for example, flags 32 with
                    // start 3 sets c[5] = values[3].
                    for (int bit = 0, next = startIndex[i]; bit < 6; bit++)
                        if ((Flags[i] & 1 << bit) != 0) c[bit] = values[next++];
                    MD5Joint joint = pose[i] = new MD5Joint { Name = hierarchy[i].Name, Parent = hierarchy[i].Parent, Position = new Vector3(c[0], c[1], c[2]), Rotation = MD5Tokenizer.Rotation(new Vector3(c[3], c[4], c[5])) };
                    // pose[Parent] is read while pose is still being filled, so a parent must come
                    // before its children.
                    if (joint.Parent >= 0)
                    {
                        MD5Joint parent = pose[joint.Parent];
                        joint.Position = parent.Position + Vector3.Transform(joint.Position, parent.Rotation);
                        joint.Rotation = Quaternion.Normalize(parent.Rotation * joint.Rotation);
                    }
                }
                return new MD5FrameSkeleton { RootPosition = Array.Find(pose, j => j.Parent == -1).Position, Joints = pose };
            });
        }
    }
}
