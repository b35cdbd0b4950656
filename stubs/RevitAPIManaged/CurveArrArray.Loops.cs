// Stands in for the CAD host's array of curve loops (Autodesk.Revit.DB.CurveArrArray) as the model exchange add-in (029) fills it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class CurveArrArray
    {
        internal readonly List<CurveArray> m_loops = new List<CurveArray>();

        public CurveArrArray()
            : base(0)
        {
        }

        public void Append(CurveArray curveArray)
        {
            m_loops.Add(curveArray);
        }
    }
}
