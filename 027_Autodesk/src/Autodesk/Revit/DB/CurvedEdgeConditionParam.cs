using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Curved edge condition of reinforcement bar.
    /// </summary>
    public enum CurvedEdgeConditionParam
    {
        /// <summary>
        /// Curved edge condition does not apply to the rebar.
        /// </summary>
        NotApplicable,
        /// <summary>
        /// The rebar offsets conform to the curve.
        /// </summary>
        ConformToCurve,
        /// <summary>
        /// The rebar offsets are projected to the face.
        /// </summary>
        ProjectToSideFace
    }
}
