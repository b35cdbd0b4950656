// Stands in for the CAD host's rigid transform (Autodesk.Revit.DB.Transform) as the add-ins use it:
// an origin and three basis vectors, applied to points and vectors and composed.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Transform
    {
        private XYZ m_origin = XYZ.Zero;
        private XYZ m_basisX = XYZ.BasisX;
        private XYZ m_basisY = XYZ.BasisY;
        private XYZ m_basisZ = XYZ.BasisZ;

        private Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            m_origin = origin;
            m_basisX = basisX;
            m_basisY = basisY;
            m_basisZ = basisZ;
        }

        public static Transform Identity
        {
            get { return new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ); }
        }

        public XYZ Origin { get { return m_origin; } set { m_origin = value; } }

        public XYZ BasisX { get { return m_basisX; } set { m_basisX = value; } }

        public XYZ BasisY { get { return m_basisY; } set { m_basisY = value; } }

        public XYZ BasisZ { get { return m_basisZ; } set { m_basisZ = value; } }

        /// <summary>Rotation by angle (radians, right-handed) about an axis through the origin.</summary>
        public static Transform CreateRotation(XYZ axis, double angle)
        {
            XYZ u = axis.Normalize();
            Func<XYZ, XYZ> rotate = v => v * Math.Cos(angle) + u.CrossProduct(v) * Math.Sin(angle) + u * (u.DotProduct(v) * (1 - Math.Cos(angle)));
            return new Transform(XYZ.Zero, rotate(XYZ.BasisX), rotate(XYZ.BasisY), rotate(XYZ.BasisZ));
        }

        public XYZ OfVector(XYZ vector)
        {
            return m_basisX * vector.X + m_basisY * vector.Y + m_basisZ * vector.Z;
        }

        public XYZ OfPoint(XYZ point)
        {
            return m_origin + OfVector(point);
        }

        /// <summary>This transform applied after right.</summary>
        public Transform Multiply(Transform right)
        {
            return new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));
        }
    }
}
