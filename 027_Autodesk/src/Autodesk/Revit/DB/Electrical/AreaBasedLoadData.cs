namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// Allows access to domain-specific data stored by an area-based loads.
    /// </summary>
    public partial class AreaBasedLoadData : Autodesk.Revit.DB.Mechanical.ZoneElementDomainData
    {
        /// <summary>
        /// A proxy of the base type but not this type is cast to null, giving a wrapper whose
        /// IsValidObject throws.
        /// </summary>
        internal AreaBasedLoadData(object proxy) : base (proxy as Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadDataProxy)
        {
        }


        /// <summary>
        /// Returns null when the stored proxy is only a ZoneElementDomainDataProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadDataProxy getProxyAsAreaBasedLoadDataProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadDataProxy;
        }
    }
}
