// Stands in for the CAD host's geometry values that the scene exporters read (Autodesk.Revit.DB: UV,
// BoundingBoxUV, BoundingBoxXYZ, the basis and product of a Transform, a view's orientation, the box of
// a geometry element): values are kept as the host set them.
namespace Autodesk.Revit.DB
{
    public partial class UV
    {
        public UV(double u, double v)
        {
            U = u;
            V = v;
        }

        public UV() { }

        public double U { get; }

        public double V { get; }

        public double this[int index] { get { return index == 0 ? U : V; } }
    }

    public partial class DoubleArray
    {
        private readonly System.Collections.Generic.List<double> m_values = new System.Collections.Generic.List<double>();

        public DoubleArray() { }

        public int Size { get { return m_values.Count; } }

        public double this[int index] { get { return m_values[index]; } set { m_values[index] = value; } }

        public void Append(double value) { m_values.Add(value); }

        public System.Collections.IEnumerator GetEnumerator() { return m_values.GetEnumerator(); }
    }

    public partial class ProjectPosition
    {
        public double Angle { get { return m_angle; } }
    }

    public partial class BoundingBoxUV
    {
        public UV Min { get { return m_min; } }

        public UV Max { get { return m_max; } }
    }

    public partial class BoundingBoxXYZ
    {
        public BoundingBoxXYZ() { }

        public XYZ Min { get; set; } = XYZ.Zero;

        public XYZ Max { get; set; } = XYZ.Zero;

        public Transform Transform { get; set; } = Transform.Identity;

        public bool Enabled { get; set; }
    }

    public partial class Transform
    {
        /// <summary>The basis vector of an axis: 0 for X, 1 for Y, 2 for Z.</summary>
        public XYZ get_Basis(int index)
        {
            return index == 0 ? BasisX : index == 1 ? BasisY : BasisZ;
        }

        public static Transform operator *(Transform left, Transform right)
        {
            return left.Multiply(right);
        }
    }

    public partial class ViewOrientation3D
    {
        public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
        {
            EyePosition = eyePosition;
            UpDirection = upDirection;
            ForwardDirection = forwardDirection;
        }

        public XYZ EyePosition { get; }

        public XYZ UpDirection { get; }

        public XYZ ForwardDirection { get; }
    }

    public partial class GeometryElement
    {
        internal BoundingBoxXYZ BoundingBox { get; set; }

        public BoundingBoxXYZ GetBoundingBox() { return BoundingBox; }
    }

    public partial class ProjectLocation
    {
        internal ProjectPosition Position { get; set; }

        public ProjectPosition get_ProjectPosition(XYZ point) { return Position; }
    }
}
