// Stands in for the CAD host's family item factory member that the model exchange add-in (029) calls
// (Autodesk.Revit.Creation.FamilyItemFactory.NewSweep) and the profile it takes: sweeping a profile is
// the host's native geometry kernel's, absent here.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public partial class FamilyItemFactory
    {
        public Sweep NewSweep(bool isSolid, ReferenceArray path, SweepProfile profile, int profileLocationCurveIndex, ProfilePlaneLocation profilePlaneLocation)
        {
            throw new NotSupportedException("Sweeps are made by the host's native geometry kernel, which is absent.");
        }
    }

    public partial class Application
    {
        public CurveLoopsProfile NewCurveLoopsProfile(CurveArrArray profile)
        {
            throw new NotSupportedException("Sweep profiles are made by the host's native geometry kernel, which is absent.");
        }
    }
}
