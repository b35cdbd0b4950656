namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Index stream that stores point indices for consecutive input point elements.
    /// </summary>
    public partial class IndexStreamPoint : Autodesk.Revit.DB.DirectContext3D.IndexStream
    {
        /// <summary>
        /// This returns null, not an exception, when the held proxy is not an
        /// IndexStreamPointProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamPointProxy getProxyAsIndexStreamPointProxy() { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamPointProxy; }
    }
}
