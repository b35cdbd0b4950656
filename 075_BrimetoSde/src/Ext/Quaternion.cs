namespace Brimeto.Sde.Ext
{
    /// <summary> A rotation as a quaternion (X, Y, Z vector part, W scalar part). </summary>
    public struct Quaternion
    {
        public Quaternion(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }
    }
}
