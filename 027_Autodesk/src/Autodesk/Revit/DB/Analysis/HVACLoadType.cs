/*
 * HVACLoadType passes its HVACLoadTypeProxy to Element, and the subclass getters later recast that
 * same stored proxy.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using HVACLoadTypeProxy = global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadTypeProxy;
    public partial class HVACLoadType : Element
    {
        /// <summary>
        /// A mismatched object becomes a null proxy here.
        /// </summary>
        internal HVACLoadType(object proxy) : base(proxy as HVACLoadTypeProxy) { }
        internal HVACLoadTypeProxy getProxyAsHVACLoadTypeProxy() { return getProxy() as HVACLoadTypeProxy; }
    }
}
