/*
 * Lets internal code view a face's proxy as a revolved face proxy.
 */
namespace Autodesk.Revit.DB
{
    public class RevolvedFace : Face
    {
        internal Autodesk.Revit.Proxy.DB.RevolvedFaceProxy getProxyAsRevolvedFaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.RevolvedFaceProxy;
        }
    }
}
