/*
 * Lets internal code view a face's proxy as a conical face proxy, or null.
 */
namespace Autodesk.Revit.DB
{
    public class ConicalFace : Face
    {
        internal Autodesk.Revit.Proxy.DB.ConicalFaceProxy getProxyAsConicalFaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.ConicalFaceProxy;
        }
    }
}
