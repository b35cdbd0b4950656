/*
 * Typed view of an ExternallyTaggedGeometryObject for an ExternallyTaggedNonBRepProxy. The base
 * constructor casts again, so m_proxy is set only when the object passes both as casts.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents an ExternallyTaggedNonBRep object.
    /// </summary>
    public class ExternallyTaggedNonBRep : ExternallyTaggedGeometryObject
    {
        internal ExternallyTaggedNonBRep(object proxy) : base (proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepProxy getProxyAsExternallyTaggedNonBRepProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepProxy;
        }
    }
}
