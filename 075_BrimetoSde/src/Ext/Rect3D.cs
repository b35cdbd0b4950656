namespace Brimeto.Sde.Ext
{
    /// <summary> An axis-aligned box given by its lowest corner and its size. </summary>
    public struct Rect3D
    {
        public Rect3D(double x, double y, double z, double sizeX, double sizeY, double sizeZ)
        {
            Location = new Point3D(x, y, z);
            Size = new Size3D(sizeX, sizeY, sizeZ);
        }

        public Point3D Location { get; set; }
        public Size3D Size { get; set; }
    }
}
