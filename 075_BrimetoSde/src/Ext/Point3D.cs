namespace Brimeto.Sde.Ext
{
    /// <summary> A position in 3D space (meters unless stated otherwise). </summary>
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
