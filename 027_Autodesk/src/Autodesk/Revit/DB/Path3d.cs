/*
 * Gives internal code this path's proxy viewed as a 3d path proxy; the as cast yields null for any
 * other proxy type.
 */
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// 3d path class
    /// </summary>
    public partial class Path3d : SketchBase
    {
        internal Autodesk.Revit.Proxy.DB.Path3dProxy getProxyAsPath3dProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.Path3dProxy;
        }
    }
}
