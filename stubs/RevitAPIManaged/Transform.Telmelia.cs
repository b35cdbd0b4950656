// Stands in for the CAD host's transform test that the facade add-ins call (Autodesk.Revit.DB.Transform):
// a transform is conformal when its basis vectors are unit length and at right angles.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Transform
    {
        public bool IsConformal
        {
            get
            {
                const double tolerance = 1e-9;
                return Math.Abs(BasisX.DotProduct(BasisX) - 1) < tolerance && Math.Abs(BasisY.DotProduct(BasisY) - 1) < tolerance
                    && Math.Abs(BasisZ.DotProduct(BasisZ) - 1) < tolerance && Math.Abs(BasisX.DotProduct(BasisY)) < tolerance
                    && Math.Abs(BasisY.DotProduct(BasisZ)) < tolerance && Math.Abs(BasisZ.DotProduct(BasisX)) < tolerance;
            }
        }
    }
}
