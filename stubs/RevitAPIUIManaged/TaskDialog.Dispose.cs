// Stands in for the CAD host's task dialog as the cloud-rendering add-in (080) uses it: a dialog the
// caller disposes after showing it.
using System;

namespace Autodesk.Revit.UI
{
    public partial class TaskDialog : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
