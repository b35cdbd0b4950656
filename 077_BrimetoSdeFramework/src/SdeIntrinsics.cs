/*
 * Holds pinhole camera intrinsics: a fixed focal length, a principal point at the image centre,
 * and a depth scale.
 */
namespace Brimeto.SdeFramework
{
    public class SdeIntrinsics
    {
        public float Fx;
        public float Fy;
        public float Cx;
        public float Cy;
        public float Scale;

        public SdeIntrinsics(int width, int height)
        {
            Fx = 525;
            Fy = Fx;
            Cx = width / 2f;
            Cy = height / 2f;
            Scale = 1000.0f;
        }
    }
}
