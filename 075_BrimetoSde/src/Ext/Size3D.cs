namespace Brimeto.Sde.Ext
{
    /// <summary> The extent of a box along each axis. </summary>
    public struct Size3D
    {
        public Size3D(double x, double y, double z)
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
