/*
 * Lets internal code view a face's proxy as a cylindrical face proxy, or get null.
 */
namespace Autodesk.Revit.DB
{
    public class CylindricalFace : Face
    {
        internal Autodesk.Revit.Proxy.DB.CylindricalFaceProxy getProxyAsCylindricalFaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.CylindricalFaceProxy;
        }
    }
}
