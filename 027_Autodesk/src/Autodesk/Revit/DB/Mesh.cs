/*
 * Exposes a native GPolyMesh as a GeometryObject: both constructors pass the pointer, cast to
 * GNode*, to the base, one also forwarding autoDestruct, and Dispose adds no work of its own, each
 * branch ending in base.Dispose(disposing).
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class Mesh : GeometryObject
    {
        internal unsafe Mesh(GPolyMesh* pGPolyMesh, [MarshalAs(UnmanagedType.U1)] bool autoDestruct) : base((GNode*)pGPolyMesh, autoDestruct)
        {
        }

        internal unsafe Mesh(GPolyMesh* pGPolyMesh) : base((GNode*)pGPolyMesh)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }
    }
}
