// Stands in for the CAD host's access to a transaction's failures (Autodesk.Revit.DB.
// FailuresAccessor): the failures live in the host's native transaction, absent here.
using System;

namespace Autodesk.Revit.DB
{
    public partial class FailuresAccessor
    {
        public void DeleteAllWarnings() => throw new NotSupportedException("Failures live in the host's native transaction.");
    }
}
