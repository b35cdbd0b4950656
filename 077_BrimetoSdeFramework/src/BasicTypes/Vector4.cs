namespace Brimeto.BasicTypes
{
    /// <summary> A homogeneous 4D vector (X, Y, Z, W). </summary>
    public struct Vector4
    {
        public Vector4(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double W { get; }

        internal double this[int i]
        {
            get { return i == 0 ? X : i == 1 ? Y : i == 2 ? Z : W; }
        }
    }
}
