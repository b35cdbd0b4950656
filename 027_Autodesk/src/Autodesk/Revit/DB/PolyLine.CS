using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class PolyLine : GeometryObject
    {
        internal unsafe PolyLine(GPolyLine* pGPolyLine, [MarshalAs(UnmanagedType.U1)] bool autoDestruct)
            : base((GNode*)pGPolyLine, autoDestruct)
        {
        }

        internal unsafe PolyLine(GPolyLine* pGPolyLine) : base((GNode*)pGPolyLine)
        {
        }

        internal unsafe GPolyLine* getNativeObjectAsGPolyLine()
        {
            return this.getGPolyLineForWrite();
        }
    }
}
