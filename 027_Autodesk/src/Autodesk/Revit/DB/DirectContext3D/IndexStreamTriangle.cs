namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Index stream that stores triangle indices for consecutive input triangle elements.
    /// </summary>
    public partial class IndexStreamTriangle : Autodesk.Revit.DB.DirectContext3D.IndexStream
    {
        /// <summary>
        /// This returns null, not an exception, when the held proxy is not an
        /// IndexStreamTriangleProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamTriangleProxy getProxyAsIndexStreamTriangleProxy() { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamTriangleProxy; }
    }
}
