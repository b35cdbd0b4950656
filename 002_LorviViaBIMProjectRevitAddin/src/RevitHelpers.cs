using AC.Shared.Geometry;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace LorviVia.BIMProject.RevitAddin
{
    static class RevitHelpers
    {
        public static Vector3 ToVector3(this Autodesk.Revit.DB.XYZ point)
        {
            // Coordinates are copied as they are, with no unit conversion.
            return new Vector3(point.X, point.Y, point.Z);
        }
    }
    /// <summary>
    /// Hash-key comparer for Revit points; Equals matches points within a fixed tolerance instead
    /// of by reference.
    /// </summary>
    sealed class RevitXYZEqualityComparer : System.Collections.Generic.IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ x, XYZ y)
        {
            // Tolerance is 1e-12 in Revit's internal units.
            return x.IsAlmostEqualTo(y, 1e-12);
        }

        public int GetHashCode(XYZ obj)
        {
            // Points within the tolerance must share a hash, so a single bucket is used.
            return 0;
        }
    }
}
