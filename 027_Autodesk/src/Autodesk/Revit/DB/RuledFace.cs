/*
 * Lets internal code view a face's proxy as a ruled face proxy.
 */
namespace Autodesk.Revit.DB
{
    public class RuledFace : Face
    {
        internal Autodesk.Revit.Proxy.DB.RuledFaceProxy getProxyAsRuledFaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.RuledFaceProxy;
        }
    }
}
