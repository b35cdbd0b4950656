namespace Autodesk.Revit.DB.DirectContext3D
{
    /// <summary>
    /// Index stream that stores line indices for consecutive input line elements.
    /// </summary>
    public partial class IndexStreamLine : Autodesk.Revit.DB.DirectContext3D.IndexStream
    {
        /// <summary>
        /// This returns null, not an exception, when the held proxy is not an IndexStreamLineProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamLineProxy getProxyAsIndexStreamLineProxy() { return m_proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.IndexStreamLineProxy; }
    }
}
