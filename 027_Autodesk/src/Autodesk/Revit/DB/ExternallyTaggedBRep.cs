/*
 * Typed view of an ExternallyTaggedGeometryObject whose proxy is an ExternallyTaggedBRepProxy. The
 * constructor and the getter both use as casts, so a proxy of another type yields null.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents an ExternallyTaggedBRep object.
    /// </summary>
    public class ExternallyTaggedBRep : ExternallyTaggedGeometryObject
    {
        internal ExternallyTaggedBRep(object proxy) : base (proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedBRepProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedBRepProxy getProxyAsExternallyTaggedBRepProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedBRepProxy;
        }
    }
}
