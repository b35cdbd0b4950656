using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace RevitBranorioLink
{
    /// <summary>
    /// Reads the outline of a slab's or wall's analytical model as a loop of curves. The reference
    /// is left as given: the callers only pass it on.
    /// </summary>
    internal class ReadAnalyticalGeometry
    {
        public bool GetFloorGeom(Floor slab, ref Reference structureRef, ref CurveArray planarCurveLoop)
        {
            return GetOutline(slab, ref planarCurveLoop);
        }

        public bool GetWallGeom(Wall wall, ref Reference wallRef, ref CurveArray curveLoop)
        {
            return GetOutline(wall, ref curveLoop);
        }

        /// <summary>False when the element has no analytical model; the loop is then left as it was.</summary>
        private static bool GetOutline(Element element, ref CurveArray loop)
        {
            AnalyticalModel model = element.GetAnalyticalModel();
            if (model == null)
                return false;
            loop = new CurveArray();
            foreach (Curve curve in model.GetCurves(AnalyticalCurveType.ActiveCurves))
                loop.Append(curve);
            return true;
        }
    }
}
