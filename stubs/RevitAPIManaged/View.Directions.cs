// Stands in for the CAD host's view members (Autodesk.Revit.DB.View, View3D) that the point-cloud
// add-in reads; the view's camera is the host's.
using System;

namespace Autodesk.Revit.DB
{
    public partial class View
    {
        public XYZ ViewDirection => throw new NotSupportedException();

        public XYZ UpDirection => throw new NotSupportedException();

        public XYZ RightDirection => throw new NotSupportedException();
    }
}
