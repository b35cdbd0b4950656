/*
 * Returns the proxy held by the base, typed as HVACLoadSpaceTypeProxy, or null when the stored
 * proxy has another type.
 */
namespace Autodesk.Revit.DB.Analysis
{
    public partial class HVACLoadSpaceType : HVACLoadType
    {
        internal Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy getProxyAsHVACLoadSpaceTypeProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy; }
    }
}
