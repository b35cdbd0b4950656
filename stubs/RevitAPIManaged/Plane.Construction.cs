// Stands in for the CAD host's plane construction (Autodesk.Revit.DB.Plane): an origin and two
// unit vectors in the plane, made from a normal and an origin, from three points or from an origin
// and two basis vectors.
namespace Autodesk.Revit.DB
{
    public partial class Plane
    {
        internal Plane(XYZ origin, XYZ xVec, XYZ yVec)
        {
            m_origin = origin;
            m_xVec = xVec;
            m_yVec = yVec;
        }

        public XYZ Origin { get { return m_origin; } }

        public XYZ Normal { get { return m_xVec.CrossProduct(m_yVec); } }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            XYZ n = normal.Normalize();
            XYZ helper = System.Math.Abs(n.Z) < 0.9 ? XYZ.BasisZ : XYZ.BasisX;
            XYZ xVec = helper.CrossProduct(n).Normalize();
            return new Plane(origin, xVec, n.CrossProduct(xVec));
        }

        /// <summary>The plane through three points not on one line; its x direction runs from the first to the second.</summary>
        public static Plane CreateByThreePoints(XYZ point1, XYZ point2, XYZ point3)
        {
            XYZ xVec = (point2 - point1).Normalize();
            XYZ normal = xVec.CrossProduct(point3 - point1);
            if (normal.IsZeroLength())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The points lie on one line.");
            return new Plane(point1, xVec, normal.Normalize().CrossProduct(xVec));
        }

        /// <summary>The plane through the origin spanned by the two basis vectors, which are its x and y directions.</summary>
        public static Plane CreateByOriginAndBasis(XYZ origin, XYZ basisX, XYZ basisY)
        {
            return new Plane(origin, basisX, basisY);
        }
    }
}
