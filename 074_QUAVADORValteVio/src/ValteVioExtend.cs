/*
 * Provides static helpers that build Revit planes either from a normal and an origin or from an
 * origin and two basis vectors, plus a property that reports a fixed Revit version.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QUAVADOR.RevitUtility;

namespace QUAVADOR.ValteVio
{
    public static class ValteVioBaseDll
    {
        public static Autodesk.Revit.DB.Plane NewPlane(Autodesk.Revit.DB.XYZ norm, Autodesk.Revit.DB.XYZ origin)
        {
            return Autodesk.Revit.DB.Plane.CreateByNormalAndOrigin(norm, origin);
        }

        public static Autodesk.Revit.DB.Plane NewPlane(Autodesk.Revit.DB.XYZ xVec, Autodesk.Revit.DB.XYZ yVec, Autodesk.Revit.DB.XYZ origin)
        {
            // Builds the plane through the origin point, spanned by the two basis vectors.
            return Autodesk.Revit.DB.Plane.CreateByOriginAndBasis(origin, xVec, yVec);
        }
    }


    public class ValteVioRevitBaseDll
    {
        public static RevitVersionExt ValteVioVersion
        {
            get
            {
                // Returns the same constant on every read, whatever Revit version is actually
                // running.
                return RevitVersionExt.Revit2020;
            }
        }
    }


}
