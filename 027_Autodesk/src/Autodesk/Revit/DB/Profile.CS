using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class Profile : GeometryObject
    {
        internal unsafe Profile(GPolyCurve* pGPolyCurve, [MarshalAs(UnmanagedType.U1)] bool autoDestruct)
            : base((GNode*)pGPolyCurve, autoDestruct)
        {
            return;
        }
    }
}
